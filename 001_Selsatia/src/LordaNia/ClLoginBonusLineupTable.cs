using SydeRel;
using System.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;

#region

#pragma warning disable 414

#endregion

namespace LordaNia
{
    /// <summary>
    /// ログインボーナス番号からプレゼント番号を取得するリストデータのマスタクラス
    /// CSVからAPI開発が生成
    /// </summary>
    public static class ClLoginBonusLineupTable
    {
        #region Variables

        /// <summary>
        /// Null until the first load. Each load swaps in a new array, so earlier Items results keep
        /// the old rows.
        /// </summary>
        private static ClLoginBonusLineupMst[] mTable;

        #endregion

        #region LoadMethod
        
        /// <summary>
        /// アセットバンドルからデータロード
        /// </summary>
        /// <param name="onLoaded"></param>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_login_bonus_lineup.csv", (text) =>
            {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }, () =>
            {
                // Failure keeps the previous table, or an empty one. onLoaded cannot tell success from failure, so
                // check Items.
                if (mTable == null) { mTable = new ClLoginBonusLineupMst[0]; }
                onLoaded.Call();
            });
        }

        /// <summary>
        /// リソースからデータロード
        /// </summary>
        /// <param name="onLoaded"></param>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_login_bonus_lineup", (text) =>
            {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// CSVをパースする
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            // Null or blank input gives an empty table, never null.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClLoginBonusLineupMst[0];
                return;
            }

            // Split on "\n" only with empty lines removed. Each remaining line, a header included,
            // becomes one row.
            var self = csv.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClLoginBonusLineupMst[self.Length];

            for (var i = 0; i < self.Length; i++)
            {
                // There is no quoting, so a comma inside present_message moves amount into a later
                // column. Empty fields are kept, so "1,2,3,4,,10" still puts 10 in amount.
                var c = self[i].Split(new[] { "," }, StringSplitOptions.None);
                // Every numeric column here is a signed int, unlike the uint ids of the other
                // tables.
                var login_bonus_lineup_id = c.ElementAtOrDefault(0).ToIntOrDefault();
                var login_count = c.ElementAtOrDefault(1).ToIntOrDefault();
                var present_detail_id = c.ElementAtOrDefault(2).ToIntOrDefault();
                var present_type = c.ElementAtOrDefault(3).ToEnumOrDefault<PRESENT_TYPE>();
                // Stored as read; null when the row has fewer than five columns.
                var present_message = c.ElementAtOrDefault(4);
                var amount = c.ElementAtOrDefault(5).ToIntOrDefault();

                mTable[i] = new ClLoginBonusLineupMst(login_bonus_lineup_id, login_count, present_detail_id, present_type, present_message, amount);
            }

        }

        #endregion

        #region ExternalMethod

        /// <summary>
        /// CSVから読み込んだマスタデータの配列を返す
        /// </summary>
        /// <returns>The csv.</returns>
        public static ClLoginBonusLineupMst[] Items
        {
            // Returns the live array, not a copy. Null before any load.
            get { return mTable; }
        }

        /// <summary>
        /// データ内容のデバッグ文字列を生成
        /// </summary>
        /// <returns>The string.</returns>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty()) return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        #endregion

        #region Hash

        /// <summary>
        /// 最初に見つかったリストから、要素 [ ログインボーナスID ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="login_bonus_lineup_id">ログインボーナスID.</param>
        public static ClLoginBonusLineupMst FindAtLoginBonusLineupId(this IList<ClLoginBonusLineupMst> self, int login_bonus_lineup_id)
        {
            // Several rows can share a lineup id. This returns only the earliest in list order,
            // while FindAllAtLoginBonusLineupId returns them all.
            return self.Find(c => c.LoginBonusLineupId == login_bonus_lineup_id);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 表示順 ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="login_count">表示順.</param>
        public static ClLoginBonusLineupMst FindAtLoginCount(this IList<ClLoginBonusLineupMst> self, int login_count)
        {
            return self.Find(c => c.LoginCount == login_count);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ プレゼント番号 ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="present_detail_id">プレゼント番号.</param>
        public static ClLoginBonusLineupMst FindAtPresentDetailId(this IList<ClLoginBonusLineupMst> self, int present_detail_id)
        {
            return self.Find(c => c.PresentDetailId == present_detail_id);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ プレゼントタイプ ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="present_type">プレゼントタイプ.</param>
        public static ClLoginBonusLineupMst FindAtPresentType(this IList<ClLoginBonusLineupMst> self, PRESENT_TYPE present_type)
        {
            return self.Find(c => c.PresentType == present_type);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ プレゼントメッセージ ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="present_message">プレゼントメッセージ.</param>
        public static ClLoginBonusLineupMst FindAtPresentMessage(this IList<ClLoginBonusLineupMst> self, string present_message)
        {
            // Ordinal, case-sensitive string match. Null matches rows that are missing the message
            // column.
            return self.Find(c => c.PresentMessage == present_message);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 付与数 ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="amount">付与数.</param>
        public static ClLoginBonusLineupMst FindAtAmount(this IList<ClLoginBonusLineupMst> self, int amount)
        {
            return self.Find(c => c.Amount == amount);
        }        

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ ログインボーナスID ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="login_bonus_lineup_id">ログインボーナスID</param>
        public static ClLoginBonusLineupMst[] FindAllAtLoginBonusLineupId(this IList<ClLoginBonusLineupMst> self, int login_bonus_lineup_id)
        {
            // Same name and int type as ClLoginBonusScheduleMst.LoginBonusLineupId. The result is
            // in CSV order, not sorted by LoginCount.
            return self.FindAll(c => c.LoginBonusLineupId == login_bonus_lineup_id);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 表示順 ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="login_count">表示順</param>
        public static ClLoginBonusLineupMst[] FindAllAtLoginCount(this IList<ClLoginBonusLineupMst> self, int login_count)
        {
            return self.FindAll(c => c.LoginCount == login_count);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ プレゼント番号 ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="present_detail_id">プレゼント番号</param>
        public static ClLoginBonusLineupMst[] FindAllAtPresentDetailId(this IList<ClLoginBonusLineupMst> self, int present_detail_id)
        {
            return self.FindAll(c => c.PresentDetailId == present_detail_id);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ プレゼントタイプ ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="present_type">プレゼントタイプ</param>
        public static ClLoginBonusLineupMst[] FindAllAtPresentType(this IList<ClLoginBonusLineupMst> self, PRESENT_TYPE present_type)
        {
            return self.FindAll(c => c.PresentType == present_type);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ プレゼントメッセージ ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="present_message">プレゼントメッセージ</param>
        public static ClLoginBonusLineupMst[] FindAllAtPresentMessage(this IList<ClLoginBonusLineupMst> self, string present_message)
        {
            return self.FindAll(c => c.PresentMessage == present_message);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 付与数 ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="amount">付与数</param>
        public static ClLoginBonusLineupMst[] FindAllAtAmount(this IList<ClLoginBonusLineupMst> self, int amount)
        {
            return self.FindAll(c => c.Amount == amount);
        }        

        #endregion
    }
}
#pragma warning restore 414
