/*
 * Defines ClGmRankMst, a row of rank, mission id and four text columns, and ClGmRankTable, which
 * parses cl_gm_rank CSV text into a static array of those rows. Either loader fetches the text
 * through Loader, hands it to LoadFromCsv, which replaces the whole array in one assignment, and
 * then calls onLoaded. Callers read rows through Items, through the FindAt and FindAllAt
 * extensions over any row list, or through Find, which looks up the stored array by rank.
 */
using Selsatia;
using LitJson;
using SydeRel;
using System;
using System.Linq;
namespace LordaNia
{
    /// <summary>
    /// Unity serializes the private fields marked SerializeField; the properties only have getters,
    /// so after construction the values change only through the serializer.
    /// </summary>
    [Serializable]
    public sealed class ClGmRankMst
    {
        [UnityEngine.SerializeField] uint _rank;
        [UnityEngine.SerializeField] uint _missionId;
        [UnityEngine.SerializeField] String _titleName;
        [UnityEngine.SerializeField] String _promotionTitleSpriteName;
        [UnityEngine.SerializeField] String _comment;
        [UnityEngine.SerializeField] String _rewardTitle;
        public ClGmRankMst() { }
        public ClGmRankMst(uint rank, uint mission_id, String title_name, String promotion_title_sprite_name, String comment, String reward_title)
        {
            _rank = rank;
            _missionId = mission_id;
            _titleName = title_name;
            _promotionTitleSpriteName = promotion_title_sprite_name;
            _comment = comment;
            _rewardTitle = reward_title;
        }
        public uint Rank { get { return _rank; } }
        public uint MissionId { get { return _missionId; } }
        public String TitleName { get { return _titleName; } }
        public String PromotionTitleSpriteName { get { return _promotionTitleSpriteName; } }
        public String Comment { get { return _comment; } }
        public String RewardTitle { get { return _rewardTitle; } }
        public override string ToString() { return Selsatia.Common.SelsatiaUtils.ToLogString(this); }
    }
    public static class ClGmRankTable
    {
        private static ClGmRankMst[] mTable;
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // A failed bundle load still calls onLoaded and leaves the previous table, or an empty one, in
            // place.
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_gm_rank.csv",
                (text) => { LoadFromCsv(text != null ? text.text : null); ActionExtensions.Call(onLoaded); },
                () => { if (mTable == null) { mTable = new ClGmRankMst[0]; } ActionExtensions.Call(onLoaded); });
        }
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_gm_rank",
                text => { LoadFromCsv(text != null ? text.text : null); ActionExtensions.Call(onLoaded); });
        }
        public static void LoadFromCsv(String csv)
        {
            // Null or whitespace-only text resets the table to empty rather than keeping the old
            // rows.
            if (StringExtensions.IsNullOrWhiteSpace(csv)) { mTable = new ClGmRankMst[0]; return; }
            // Only '\n' ends a row and empty lines are dropped, and no header is skipped, so every
            // remaining line becomes a row.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClGmRankMst[lines.Length];
            for (var i = 0; i < lines.Length; i++)
            {
                // For example, "3,10,Knight" gives rank 3, mission id 10 and title "Knight", and
                // null for the sprite name, comment and reward title, because ElementAtOrDefault
                // yields null past the end; with CRLF text the '\r' stays on whichever column is
                // last on the line.
                var cols = lines[i].Split(',');
                uint rank = cols.ElementAtOrDefault(0).ToUIntOrDefault();
                uint mission_id = cols.ElementAtOrDefault(1).ToUIntOrDefault();
                // Text columns are stored as split, without trimming, so spaces around the commas
                // stay in the values.
                String title_name = cols.ElementAtOrDefault(2);
                String promotion_title_sprite_name = cols.ElementAtOrDefault(3);
                String comment = cols.ElementAtOrDefault(4);
                String reward_title = cols.ElementAtOrDefault(5);
                mTable[i] = new ClGmRankMst(rank, mission_id, title_name, promotion_title_sprite_name, comment, reward_title);
            }
        }
        /// <summary>
        /// This returns the stored array, not a copy; a later LoadFromCsv swaps in a new array, so
        /// a reference taken earlier keeps the old rows.
        /// </summary>
        public static ClGmRankMst[] Items { get { return mTable; } }
        /// <summary>
        /// Joins each row's ToLogString output with '\n', one line per row in table order.
        /// </summary>
        public static String ToString()
        {
            if (mTable.IsNullOrEmpty()) { return String.Empty; }
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        public static ClGmRankMst FindAtRank(this System.Collections.Generic.IList<ClGmRankMst> self, uint rank)
        {
            return self.Find(c => c.Rank == rank);
        }
        public static ClGmRankMst FindAtMissionId(this System.Collections.Generic.IList<ClGmRankMst> self, uint mission_id)
        {
            return self.Find(c => c.MissionId == mission_id);
        }
        /// <summary>
        /// String lookups use ==, an ordinal, case-sensitive comparison, so passing null matches
        /// rows whose title column was missing on their line.
        /// </summary>
        public static ClGmRankMst FindAtTitleName(this System.Collections.Generic.IList<ClGmRankMst> self, String title_name)
        {
            return self.Find(c => c.TitleName == title_name);
        }
        public static ClGmRankMst FindAtPromotionTitleSpriteName(this System.Collections.Generic.IList<ClGmRankMst> self, String promotion_title_sprite_name)
        {
            return self.Find(c => c.PromotionTitleSpriteName == promotion_title_sprite_name);
        }
        public static ClGmRankMst FindAtComment(this System.Collections.Generic.IList<ClGmRankMst> self, String comment)
        {
            return self.Find(c => c.Comment == comment);
        }
        public static ClGmRankMst FindAtRewardTitle(this System.Collections.Generic.IList<ClGmRankMst> self, String reward_title)
        {
            return self.Find(c => c.RewardTitle == reward_title);
        }
        public static ClGmRankMst[] FindAllAtRank(this System.Collections.Generic.IList<ClGmRankMst> self, uint rank)
        {
            return self.FindAll(c => c.Rank == rank);
        }
        public static ClGmRankMst[] FindAllAtMissionId(this System.Collections.Generic.IList<ClGmRankMst> self, uint mission_id)
        {
            return self.FindAll(c => c.MissionId == mission_id);
        }
        public static ClGmRankMst[] FindAllAtTitleName(this System.Collections.Generic.IList<ClGmRankMst> self, String title_name)
        {
            return self.FindAll(c => c.TitleName == title_name);
        }
        public static ClGmRankMst[] FindAllAtPromotionTitleSpriteName(this System.Collections.Generic.IList<ClGmRankMst> self, String promotion_title_sprite_name)
        {
            return self.FindAll(c => c.PromotionTitleSpriteName == promotion_title_sprite_name);
        }
        public static ClGmRankMst[] FindAllAtComment(this System.Collections.Generic.IList<ClGmRankMst> self, String comment)
        {
            return self.FindAll(c => c.Comment == comment);
        }
        public static ClGmRankMst[] FindAllAtRewardTitle(this System.Collections.Generic.IList<ClGmRankMst> self, String reward_title)
        {
            return self.FindAll(c => c.RewardTitle == reward_title);
        }
        /// <summary>
        /// Array.Find returns the first row of that rank, or null; duplicate ranks are not
        /// detected, and mTable must already be loaded because Array.Find throws on null.
        /// </summary>
        public static ClGmRankMst Find(uint rank)
        {
            return Array.Find(mTable, c => c.Rank == rank);
        }
    }
}
