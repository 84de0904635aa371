namespace LordaNia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SydeRel;

    /// <summary>
    /// lineup_id (UInt32)
    /// atlas_name (String)
    /// sprite_name (String)
    /// back_ground_rarity (Int32)
    /// </summary>
    [Serializable]
    public sealed class ClShopLineupMst
    {
        /// <summary>
        /// The fields are private and marked SerializeField so Unity can serialize the record,
        /// while other code reads them only through the getters below.
        /// </summary>
        [UnityEngine.SerializeField]
        uint _lineupId;
        [UnityEngine.SerializeField]
        string _atlasName;
        [UnityEngine.SerializeField]
        string _spriteName;
        [UnityEngine.SerializeField]
        int _backGroundRarity;

        /// <summary>
        /// 空のインスタンスを生成します。
        /// </summary>
        public ClShopLineupMst()
        {
        }

        /// <summary>
        /// 初期設定を行ったインスタンスを生成します。
        /// </summary>
        public ClShopLineupMst
            ( uint lineup_id
            , string atlas_name
            , string sprite_name
            , int back_ground_rarity
            )
        {
            // Values are stored as given, null strings included. Nothing is trimmed or checked.
            _lineupId = lineup_id;
            _atlasName = atlas_name;
            _spriteName = sprite_name;
            _backGroundRarity = back_ground_rarity;
        }

        /// <summary>
        /// lineup_id (UInt32)
        /// </summary>
        public uint LineupId { get { return _lineupId; } }
        /// <summary>
        /// atlas_name (String)
        /// </summary>
        public string AtlasName { get { return _atlasName; } }
        /// <summary>
        /// sprite_name (String)
        /// </summary>
        public string SpriteName { get { return _spriteName; } }
        /// <summary>
        /// back_ground_rarity (Int32)
        /// </summary>
        public int BackGroundRarity { get { return _backGroundRarity; } }

        /// <summary>
        /// デバッグ用文字列。
        /// </summary>
        /// <returns>データの文字列表現。</returns>
        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this);
        }
    }

    /// <summary>
    /// Holds the shop lineup rows. It follows the same rules as the other master tables: null until
    /// loaded, replaced whole on each load, blank lines dropped, and no quoting.
    /// </summary>
    public static class ClShopLineupTable
    {
        private static ClShopLineupMst[] mTable;

        public static void LoadFromAssetBundle
            (Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>
                ( "Master/cl_shop_lineup.csv"
                , text =>
                    {
                        LoadFromCsv(text != null ? text.text : null);
                        onLoaded.Call();
                    }
                , () =>
                    {
                        // A failed bundle load leaves the existing rows, or an empty one, in place and still calls
                        // onLoaded.
                        if (mTable == null) { mTable = new ClShopLineupMst[0]; }
                        onLoaded.Call();
                    }
            );
        }

        public static void LoadFromLocal
            (Action onLoaded=null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>
                ( "LocalData/Master/cl_shop_lineup"
                , text =>
                    {
                        LoadFromCsv(text != null ? text.text : null);
                        onLoaded.Call();
                    }
                );
        }

        public static void LoadFromCsv
            (string csv)
        {
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClShopLineupMst[0];
                return;
            }

            var csvRecords = csv.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClShopLineupMst[csvRecords.Length];
            for (var i = 0; i < csvRecords.Length; ++i)
            {
                var cols = csvRecords[i].Split(',');
                // lineup_id is read as unsigned, while back_ground_rarity below is read as signed,
                // matching the property types. Short rows leave both numeric columns at the 0
                // fallback.
                var lineup_id = cols.ElementAtOrDefault(0).ToUIntOrDefault(0);
                var atlas_name = cols.ElementAtOrDefault(1);
                var sprite_name = cols.ElementAtOrDefault(2);
                // This is the last column, so with "\r\n" line endings its text still ends in '\r'
                // when it reaches ToIntOrDefault.
                var back_ground_rarity = cols.ElementAtOrDefault(3).ToIntOrDefault(0);

                mTable[i] = new ClShopLineupMst
                    ( lineup_id
                    , atlas_name
                    , sprite_name
                    , back_ground_rarity
                );
            }
        }

        /// <summary>
        /// 読み込まれたデータ列に直接アクセスします。
        /// </summary>
        /// <value>データ列。</value>
        public static ClShopLineupMst[] Items { get { return mTable; } }

        /// <summary>
        /// デバッグ用文字列。
        /// </summary>
        /// <returns>データの文字列表現。</returns>
        public new static string ToString()
        {
            if (mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// lineup_id (UInt32) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="lineup_id">lineup_id。</param>
        /// <returns>lineup_id を持つ ClShopLineup。見つからなかった場合は null。</returns>
        public static ClShopLineupMst FindAtLineupId(this IList<ClShopLineupMst> self, uint lineup_id)
        {
            return self.Find(c => c.LineupId == lineup_id);
        }

        /// <summary>
        /// atlas_name (String) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="atlas_name">atlas_name。</param>
        /// <returns>atlas_name を持つ ClShopLineup。見つからなかった場合は null。</returns>
        public static ClShopLineupMst FindAtAtlasName(this IList<ClShopLineupMst> self, string atlas_name)
        {
            return self.Find(c => c.AtlasName == atlas_name);
        }

        /// <summary>
        /// sprite_name (String) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="sprite_name">sprite_name。</param>
        /// <returns>sprite_name を持つ ClShopLineup。見つからなかった場合は null。</returns>
        public static ClShopLineupMst FindAtSpriteName(this IList<ClShopLineupMst> self, string sprite_name)
        {
            return self.Find(c => c.SpriteName == sprite_name);
        }

        /// <summary>
        /// back_ground_rarity (Int32) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="back_ground_rarity">back_ground_rarity。</param>
        /// <returns>back_ground_rarity を持つ ClShopLineup。見つからなかった場合は null。</returns>
        public static ClShopLineupMst FindAtBackGroundRarity(this IList<ClShopLineupMst> self, int back_ground_rarity)
        {
            return self.Find(c => c.BackGroundRarity == back_ground_rarity);
        }

        /// <summary>
        /// lineup_id (UInt32) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="lineup_id">lineup_id。</param>
        /// <returns>lineup_id を持つ ClShopLineup。</returns>
        public static ClShopLineupMst[] FindAllAtLineupId(this IList<ClShopLineupMst> self, uint lineup_id)
        {
            return self.FindAll(c => c.LineupId == lineup_id);
        }

        /// <summary>
        /// atlas_name (String) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="atlas_name">atlas_name。</param>
        /// <returns>atlas_name を持つ ClShopLineup。</returns>
        public static ClShopLineupMst[] FindAllAtAtlasName(this IList<ClShopLineupMst> self, string atlas_name)
        {
            return self.FindAll(c => c.AtlasName == atlas_name);
        }

        /// <summary>
        /// sprite_name (String) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="sprite_name">sprite_name。</param>
        /// <returns>sprite_name を持つ ClShopLineup。</returns>
        public static ClShopLineupMst[] FindAllAtSpriteName(this IList<ClShopLineupMst> self, string sprite_name)
        {
            return self.FindAll(c => c.SpriteName == sprite_name);
        }

        /// <summary>
        /// back_ground_rarity (Int32) から ClShopLineup の要素を検索します。
        /// </summary>
        /// <param name="back_ground_rarity">back_ground_rarity。</param>
        /// <returns>back_ground_rarity を持つ ClShopLineup。</returns>
        public static ClShopLineupMst[] FindAllAtBackGroundRarity(this IList<ClShopLineupMst> self, int back_ground_rarity)
        {
            return self.FindAll(c => c.BackGroundRarity == back_ground_rarity);
        }

        /// <summary>
        /// Unlike the extension lookups, this searches the static table directly. Array.Find throws
        /// ArgumentNullException while the table is still null, so a load must have run first. It
        /// returns null when nothing matches, and with duplicate ids the earliest row in the array
        /// wins.
        /// </summary>
        public static ClShopLineupMst Find(uint lineup_id)
        {
            return System.Array.Find(mTable, c => c.LineupId == lineup_id);
        }
    }
}
