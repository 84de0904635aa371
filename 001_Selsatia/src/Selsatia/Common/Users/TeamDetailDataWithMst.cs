/*
 * Read-only view of a server team detail record. Most fields pass straight through; the three rate
 * fields are rescaled to fractions, and the best world-tournament rank is cast to its enum.
 */
using LordaNia;

namespace Selsatia.Common.Users
{
    public sealed class TeamDetailDataWithMst
    {
        private readonly LordaNia.TeamDetailData mData;

        public TeamDetailDataWithMst(LordaNia.TeamDetailData data)
        {
            mData = data;
        }

        public uint UserId { get { return mData.user_id; } }
        public uint TeamId { get { return mData.team_id; } }
        public string TeamName { get { return mData.team_name; } }
        public string Nickname { get { return mData.nickname; } }
        public string SerialId { get { return mData.serial_id; } }
        public uint Home { get { return mData.home; } }
        public uint Year { get { return mData.year; } }
        public uint Rank { get { return mData.rank; } }
        public uint StadiumLevel { get { return mData.stadium_level; } }
        public uint TotalWinNum { get { return mData.total_win_num; } }
        public uint TotalLoseNum { get { return mData.total_lose_num; } }
        public uint TotalDrawNum { get { return mData.total_draw_num; } }
        /// <summary>
        /// Rates arrive as integers scaled by 1000; for example, 625 becomes 0.625. The same
        /// scaling applies to the two rates below.
        /// </summary>
        public float TotalWinRate { get { return (float)mData.total_win_rate / 1000f; } }
        public float TotalHitRate { get { return (float)mData.total_hit_rate / 1000f; } }
        public float TotalDefenseRate { get { return (float)mData.total_defense_rate / 1000f; } }
        public uint PennantWinNum { get { return mData.pennant_win_num; } }
        public uint CsWinNum { get { return mData.cs_win_num; } }
        public uint CsJoinNum { get { return mData.cs_join_num; } }
        public uint JsWinNum { get { return mData.js_win_num; } }
        public uint JsJoinNum { get { return mData.js_join_num; } }
        public uint WbcWinNum { get { return mData.wbc_win_num; } }
        /// <summary>
        /// The raw value is cast through int so it can be converted to the enum.
        /// </summary>
        public WBC_RANK_TYPE WbcMaxRank { get { return (WBC_RANK_TYPE)(int)mData.wbc_max_rank; } }
        /// <summary>
        /// A user id of 0 marks the team as computer-controlled rather than a player.
        /// </summary>
        public bool IsCom { get { return UserId == 0; } }
    }
}
