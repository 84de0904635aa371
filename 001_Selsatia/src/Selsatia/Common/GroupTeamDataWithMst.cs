/*
 * Wraps one group entry from the server together with its team detail, its member wrappers and the
 * matching team from MngGroupInfo, and keeps the current set of these wrappers in one static list.
 * MngGroupTeamData rebuilds that list from each group team notify, once RegisterNotify has
 * subscribed the handler. Its send methods request the info and call back when the reply arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
namespace Selsatia.Common
{
    public sealed class GroupTeamDataWithMst
    {
        private readonly GroupTeamData mData;
        private readonly TeamDetailDataWithMst mTeamDetailData;
        private readonly MemberDataWithMst[] mMemberList;
        private readonly NewTeamDataWithMst mTeamData;

        public GroupTeamDataWithMst(GroupTeamData data)
        {
            // Assigned first, because GroupIndex, used by the lookup below, reads mData.
            mData = data;
            mTeamDetailData = new TeamDetailDataWithMst(data.team_detail_data);
            mMemberList = data.member_data.Select(c => new MemberDataWithMst(c)).ToArray();
            // The team is looked up once, here, in MngGroupInfo's list as it stands, so a later
            // MngGroupInfo.SetTeamData does not change it; the uint index is narrowed to byte on
            // the way, so 300 looks up group 44.
            mTeamData = MngGroupInfo.FindAtGroupIndex(GroupIndex);
        }

        /// <summary>
        /// グループインデックス
        /// </summary>
        public uint GroupIndex
        {
            get
            {
                return mData.idx;
            }
        }
        /// <summary>
        /// チーム詳細情報
        /// </summary>
        public TeamDetailDataWithMst TeamDetailData
        {
            get
            {
                return mTeamDetailData;
            }
        }
        /// <summary>
        /// メンバー情報
        /// </summary>
        public MemberDataWithMst[] MemberList
        {
            get
            {
                return mMemberList;
            }
        }
        /// <summary>
        /// グループ ID から取得するチームデータ
        /// </summary>
        public NewTeamDataWithMst TeamData
        {
            get
            {
                return mTeamData;
            }
        }
        /// <summary>
        /// 対戦組み合わせ情報
        /// </summary>
        public OrderInfo OrderInfo
        {
            get
            {
                return mData.order_info;
            }
        }
    }
    public static class MngGroupTeamData
    {
        /// <summary>
        /// Makes RegisterNotify subscribe the handler only once; Init does not reset it, so the
        /// subscription outlives a clear.
        /// </summary>
        static bool mIsRegisterEvent = false;
        static readonly List<GroupTeamDataWithMst> mList = new List<GroupTeamDataWithMst>();

        public static List<GroupTeamDataWithMst> List
        {
            get
            {
                return mList;
            }
        }

        public static void Init()
        {
            mList.Clear();
        }
        /// <summary>
        /// グループ ID が一致する情報を取得する
        /// </summary>
        public static GroupTeamDataWithMst Find(uint idx)
        {
            // List<T>.Find returns the first wrapper with this index, or null when none matches.
            return List.Find(teamData => teamData.GroupIndex == idx);
        }

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent) return;
            mIsRegisterEvent = true;
            Protocol.Recv_group_team_notify_completed += OnRecvGroupTeamNotify;
        }

        private static void OnRecvGroupTeamNotify(RecvGroupTeamNotify param)
        {
            // Each notify builds every wrapper again from the packet, so member and team lookups
            // reflect the data at the time it arrives.
            mList.Set(param.group_team_data.Select(c => new GroupTeamDataWithMst(c)).ToArray());
        }

        public static void SendGetGroupTeamInfoIfNotSeasonOff(Action onCompleted = null)
        {
            // During the season break no request is sent and onCompleted is called straight away.
            if (MngSeasonTimer.IsSeasonOff)
            {
                onCompleted.Call();
            }
            else
            {
                SendGetGroupTeamInfo(onCompleted);
            }
        }
        public static void SendGetGroupTeamInfo(Action onCompleted = null)
        {
            var sync = Protocol.Sync;
            // The one-shot reply handler is attached before the request is sent, so it is in place
            // when the reply comes; the reply's content is not read here.
            sync.Recv_get_group_team_info_r_completed_once += (param) => onCompleted.Call();
            sync.send_get_group_team_info();
        }
    }
}
