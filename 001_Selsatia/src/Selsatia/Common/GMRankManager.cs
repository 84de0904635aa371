/*
 * Holds the player's Road to GM state as static properties. The values come from the road-to-GM
 * data notify, which can arrive on either the sync or the async protocol once RegisterNotify has
 * hooked the handler. Each notify overwrites the rank, progress, clear flag and derived next rank,
 * and marks the state as started. IsExistNotEranReward joins the rank and mission-trigger tables
 * with the player's missions to find unclaimed rewards.
 */
using System;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
    public static class GMRankManager
    {
        /// <summary>
        /// Guards RegisterNotify so SetNotify is subscribed only once to each channel, rather than
        /// running several times per notify.
        /// </summary>
        private static bool mIsEntryRegister = false;

        /// <summary>
        /// Set only by SetNotify, and only ever to true.
        /// </summary>
        public static bool IsStartRoadToGm { private set; get; }
        public static bool IsNotStartRoadToGm { get { return false == IsStartRoadToGm; } }

        /// <summary>
        /// 現在値
        /// </summary>
        public static uint Progress { private set; get; }

        /// <summary>
        /// 最大値
        /// </summary>
        public static uint ProgressMax { private set; get; }

        /// <summary>
        /// 現在のGMランク
        /// </summary>
        public static ClGmRankMst NowRank { private set; get; }

        /// <summary>
        /// 次のGMランク
        /// </summary>
        public static ClGmRankMst NextRank { private set; get; }

        /// <summary>
        /// RoadToGMクリアフラグ
        /// </summary>
        public static bool IsClearRoadToGm { private set; get; }
        public static bool IsNotClearRoadToGm { get { return false == IsClearRoadToGm; } }

        /// <summary>
        /// 通知の登録
        /// </summary>
        public static void RegisterNotify()
        {
            if (mIsEntryRegister)
            {
                return;
            }
            mIsEntryRegister = true;
            Protocol.Sync.Recv_get_road_to_gm_data_notify_completed += SetNotify;
            Protocol.Async.Recv_get_road_to_gm_data_notify_completed += SetNotify;
        }

        /// <summary>
        /// Home起動時のクエリで格納
        /// </summary>
        /// <param name="notify"></param>
        private static void SetNotify(RecvGetRoadToGmDataNotify notify)
        {
            IsStartRoadToGm = true;

            NowRank = ClGmRankTable.Find(notify.rank);
            Progress = notify.progress;
            ProgressMax = notify.progress_max;

            IsClearRoadToGm = notify.is_end_road_to_gm == 1;

            // Lowest rank strictly above the current one; with ranks 1, 2, 3 and current 2 this is
            // 3, and at the top rank NextRank falls back to NowRank.
            ClGmRankMst nextRank = ClGmRankTable.Items.OrderBy(mst => mst.Rank).FirstOrDefault(mst => NowRank.Rank < mst.Rank);
            NextRank = nextRank != null ? nextRank : NowRank;
        }

        /// <summary>
        /// 報酬受け取っておらず、6ChまたはGM昇格ミッションをクリアしてるものが存在しているか
        /// </summary>
        /// <returns></returns>
        public static bool IsExistNotEranReward()
        {

            // Each rank's SUCCESS trigger row, with ranks that have none dropped; Condition1 to
            // Condition2 is then used as an inclusive mission id range.
            var missionTriggerList = ClGmRankTable.Items
                .Select(rankMst => ClMissionTriggerTable.Items.Find(triggerMst => triggerMst.MissionId == rankMst.MissionId && triggerMst.MissionTriggerType == MISSION_TRIGGER_TYPE.SUCCESS)).Where(triggerMst => null != triggerMst).ToList();

            // True if a cleared mission with an unclaimed reward is a rank's own mission or has an
            // id inside a trigger range, e.g. mission 103 in range 100 to 105.
            return MngMissionData.List.Where(missionData => null != missionData).Where(missionData => missionData.IsNotRecvReward && missionData.IsClear)
                .Any(missionData => ClGmRankTable.Items.Any(rankMst => missionData.MissionId == rankMst.MissionId) || missionTriggerList.Any(triggerMst => triggerMst.Condition1.ToUInt() <= missionData.MissionId && missionData.MissionId <= triggerMst.Condition2.ToUInt()));

        }
    }
}
