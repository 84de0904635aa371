/*
 * Groups the teams taking part in one lottery under a byte index. Each team is stored as a
 * LotteryTeamInfo built from the team data, draft rank and percent. Teams stay in insertion order
 * until SortDraftRank orders them by draft rank.
 */
using Selsatia.Common;
using Selsatia.Data;
using LordaNia;
using System;

namespace Selsatia.Scenes.DraftResult
{
    /// <summary>
    /// 抽選チーム情報
    /// </summary>
    public class LotteryInfo
    {
        public LotteryInfo(byte idx)
        {
            Idx = idx;
        }

        /// <summary>
        /// IDx
        /// </summary>
        public byte Idx { get; private set; }

        /// <summary>
        /// チームリスト
        /// </summary>
        readonly SortList<LotteryTeamInfo> mTeamList = new SortList<LotteryTeamInfo>();
        public SortList<LotteryTeamInfo> TeamList { get { return mTeamList; } }
        public int TeamListCount { get { return mTeamList.Count; } }

        /// <summary>
        /// チーム追加
        /// </summary>
        /// <param name="teamData"></param>
        public void AddTeamInfo(NewTeamData teamData, DRAFT_RANK draftRank, int percent)
        {
            // Teams are appended in call order, and ordering by rank happens only when
            // SortDraftRank is called.
            mTeamList.Add(new LotteryTeamInfo(teamData, draftRank, percent));
        }

        /// <summary>
        /// ドラフト枠順でソート
        /// </summary>
        public void SortDraftRank()
        {
            // The sort key is each team's DraftRank.
            mTeamList.Sort(c => c.DraftRank);
        }
    }
}
