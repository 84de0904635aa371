/*
 * Caches team detail and team future data pushed by server notifies. RegisterNotify attaches the
 * handlers once, and Init clears both caches. SendGetTeamDetailInfo sends a request and invokes
 * the callback when the reply arrives. The reply's own contents are discarded, so the cached data
 * changes only through the notify handlers.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using System.Collections.Generic;
using System.Linq;

namespace Selsatia.Common.Users
{
    public static class MngTeamDetailData
    {
        private static bool mIsRegisterEvent;
        private static readonly List<TeamFutureDataWithMst> mTeamFutureList = new List<TeamFutureDataWithMst>();
        public static TeamDetailDataWithMst TeamDetailData { get; private set; }
        public static IList<TeamFutureDataWithMst> TeamFutureList { get { return mTeamFutureList; } }
        /// <summary>
        /// Each of these returns the first entry with that passage year, or null when none was
        /// sent.
        /// </summary>
        public static TeamFutureDataWithMst After1YearTeamFutureList { get { return mTeamFutureList.Find(c => c.PassageYear == 1); } }
        public static TeamFutureDataWithMst After3YearTeamFutureList { get { return mTeamFutureList.Find(c => c.PassageYear == 3); } }
        public static TeamFutureDataWithMst After7YearTeamFutureList { get { return mTeamFutureList.Find(c => c.PassageYear == 7); } }

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent) return;

            mIsRegisterEvent = true;
            Protocol.Recv_team_detail_notify_completed += param =>
            {
                TeamDetailData = new TeamDetailDataWithMst(param.team_detail_data);
            };
            Protocol.Recv_team_future_notify_completed += param =>
            {
                // Each notify rebuilds the whole future list from the received array.
                mTeamFutureList.Set(param.team_future_data.Select(c => new TeamFutureDataWithMst(c)).ToArray());
            };
        }

        public static void Init()
        {
            // TeamDetailData stays null until the next team detail notify arrives.
            TeamDetailData = null;
            mTeamFutureList.Clear();
        }

        public static void SendGetTeamDetailInfo(System.Action onCompleted)
        {
            var gameClientProtocol = Protocol.Sync;
            // Attached before the send so the reply is not missed.
            gameClientProtocol.Recv_get_team_detail_info_r_completed_once += _ =>
            {
                onCompleted.Call();
            };
            gameClientProtocol.send_get_team_detail_info();
        }
    }
}
