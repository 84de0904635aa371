/*
 * Keeps four static caches of group statistics: all pitchers, all batters, own pitchers and own
 * batters. The lists are written only by the notify handlers that RegisterNotify attaches to the
 * protocol's sync events, by Init and the no-match clears, and by the debug dummy methods. The
 * Send methods attach a one-shot handler that runs the caller's callback and then send the
 * request. That handler only runs the callback and does not touch the lists. When the group info
 * reports no matching, no request is sent: the related lists are cleared and the callback runs at
 * once. Each record list property flattens its groups into a new array on every read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using SydeRel;
using LordaNia;

namespace Selsatia.Common
{
    /// <summary>形態(育成状態)実績　管理</summary>
    public static class MngGroupAllMemberData
    {
        /// <summary>
        /// Guards RegisterNotify so its handlers are attached once; nothing here resets it, so Init
        /// leaves the handlers in place.
        /// </summary>
        private static bool mIsRegisterEvent;
        /// <summary>
        /// Each list holds one GroupAllMemberDataWithMst per group from the latest notify payload
        /// of its kind.
        /// </summary>
        private static readonly List<GroupAllMemberDataWithMst> mGroupAllPitcherDataList = new List<GroupAllMemberDataWithMst>();
        private static readonly List<GroupAllMemberDataWithMst> mGroupAllBatterDataList = new List<GroupAllMemberDataWithMst>();
        private static readonly List<GroupAllMemberDataWithMst> mGroupMyPitcherDataList = new List<GroupAllMemberDataWithMst>();
        private static readonly List<GroupAllMemberDataWithMst> mGroupMyBatterDataList = new List<GroupAllMemberDataWithMst>();

        #region GetProperty
        /// <summary>全投手の記録リスト</summary>
        public static System.Collections.Generic.IList<MemberRecordInfoWithMst> AllPitcherRecordList { get { return mGroupAllPitcherDataList.GetAllRecordList(); } }
        /// <summary>全野手の記録リスト</summary>
        public static System.Collections.Generic.IList<MemberRecordInfoWithMst> AllBatterRecordList { get { return mGroupAllBatterDataList.GetAllRecordList(); } }

        /// <summary>自分全員の投手記録リスト</summary>
        public static System.Collections.Generic.IList<MemberRecordInfoWithMst> MyPitcherRecordList { get { return mGroupMyPitcherDataList.GetAllRecordList(); } }
        /// <summary>自分全員の野手記録リスト</summary>
        public static System.Collections.Generic.IList<MemberRecordInfoWithMst> MyBatterRecordList { get { return mGroupMyBatterDataList.GetAllRecordList(); } }
        #endregion

        #region Initialize
        /// <summary>初期化</summary>
        public static void Init()
        {
            // Clears only the cached data; the registration flag and the attached handlers are
            // kept.
            mGroupAllPitcherDataList.Clear();
            mGroupAllBatterDataList.Clear();
            mGroupMyPitcherDataList.Clear();
            mGroupMyBatterDataList.Clear();
        }
        #endregion

        #region Notify
        /// <summary>各GroupIdの統計情報再取得を受け取れる状態になる</summary>
        public static void RegisterNotify()
        {
            // Without this early return, a second call would attach every handler again, so each
            // notify would be converted and stored twice and the team info handler would run
            // twice.
            if ( mIsRegisterEvent )
            {
                return;
            }
            mIsRegisterEvent = true;

            // Team info notifies are routed to MngPlayerInfo here, so that handler is also
            // attached only once.
            Protocol.Sync.Recv_new_get_team_info_notify_completed += Users.MngPlayerInfo.OnRecvTeamInfoNotify;

            // Every group in the payload's group_all_member_data is wrapped and stored in the
            // pitcher-all list; the three handlers below differ only in the event and the target
            // list.
            Protocol.Sync.Recv_get_group_all_pitcher_member_data_notify_completed
                   += p => mGroupAllPitcherDataList.Set(p.group_all_member_data.Select(c => new GroupAllMemberDataWithMst(c)).ToArray());
            Protocol.Sync.Recv_get_group_all_batter_member_data_notify_completed
                   += p => mGroupAllBatterDataList.Set(p.group_all_member_data.Select(c => new GroupAllMemberDataWithMst(c)).ToArray());
            Protocol.Sync.Recv_get_group_my_pitcher_member_data_notify_completed
                   += p => mGroupMyPitcherDataList.Set(p.group_all_member_data.Select(c => new GroupAllMemberDataWithMst(c)).ToArray());
            Protocol.Sync.Recv_get_group_my_batter_member_data_notify_completed
                   += p => mGroupMyBatterDataList.Set(p.group_all_member_data.Select(c => new GroupAllMemberDataWithMst(c)).ToArray());
        }
        #endregion

        #region Send
        /// <summary>統計情報の取得リクエスト送信</summary>
        public static void SendGetGroupAllMemberData(Action onCompleted = null)
        {
            // With no matching, no request is sent: all four lists are emptied and the callback is
            // still passed to Call, so the caller can go on as if a response had come.
            if (Users.MngGroupInfo.IsNotMatching)
            {
                Init();
                onCompleted.Call();
                return;
            }

            // ソートなし再取得
            Protocol.Sync.Recv_get_group_all_member_data_r_completed_once
                   += param => onCompleted.Call();
            // The one-shot response handler is attached before sending, so a response cannot
            // arrive before anything is listening.
            Protocol.Sync.send_get_group_all_member_data();
        }
        /// <summary>ソート設定付きの統計情報の取得リクエスト送信（投手記録）</summary>
        public static void SendGetGroupAllMemberDataByPitcherRecordSortType(PITCHER_RECORD_SORT_TYPE type, Action onCompleted = null)
        {
            // Only the two pitcher lists are cleared here; the batter lists keep their contents.
            if (Users.MngGroupInfo.IsNotMatching)
            {
                mGroupAllPitcherDataList.Clear();
                mGroupMyPitcherDataList.Clear();
                onCompleted.Call();
                return;
            }

            // ソート付き再取得
            Protocol.Sync.Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once
                   += param => onCompleted.Call();
            // The sort type goes to the request as its int value.
            Protocol.Sync.send_get_group_all_member_data_by_pitcher_record_sort_type((int) type);
        }
        /// <summary>ソート設定付きの統計情報の取得リクエスト送信（野手記録）</summary>
        public static void SendGetGroupAllMemberDataByBatterRecordSortType(BATTING_RECORD_SORT_TYPE type, Action onCompleted = null)
        {
            // Only the two batter lists are cleared here; the pitcher lists keep their contents.
            if (Users.MngGroupInfo.IsNotMatching)
            {
                mGroupAllBatterDataList.Clear();
                mGroupMyBatterDataList.Clear();
                onCompleted.Call();
                return;
            }

            // ソート付き再取得
            Protocol.Sync.Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once
                   += param => onCompleted.Call();
            Protocol.Sync.send_get_group_all_member_data_by_batter_record_sort_type((int) type);
        }
        #endregion

        #region DebugUse
        /// <summary>投手記録統計情報リストを更新</summary>
        [Conditional("ENABLE_DUMMY_PERSONAL_RECORD_DATA")]
        private static void UpdatePitcherDummyData()
        {
            // Because of the Conditional attribute, calls to this method are compiled in only when
            // ENABLE_DUMMY_PERSONAL_RECORD_DATA is defined; both pitcher lists receive the same
            // dummy array.
            var datas = CreateDummyList();
            mGroupAllPitcherDataList.Set(datas);
            mGroupMyPitcherDataList.Set(datas);
        }

        /// <summary>野手記録統計情報リストを更新</summary>
        [Conditional("ENABLE_DUMMY_PERSONAL_RECORD_DATA")]
        private static void UpdateBatterDummyData()
        {
            // Same as the pitcher version, but it fills both batter lists.
            var datas = CreateDummyList();
            mGroupAllBatterDataList.Set(datas);
            mGroupMyBatterDataList.Set(datas);
        }

        /// <summary>ダミー用のリスト作成</summary>
        private static GroupAllMemberDataWithMst[] CreateDummyList()
        {
            // Needs at least one entry in MngMemberData.List; with an empty list member is null
            // and member.Data throws a NullReferenceException.
            var member = Users.MngMemberData.List.FirstOrDefault();
            // The dummy group uses the player's Idx as its group index, has one member, one record
            // for that member with no RecordInfo entries, and no rewards.
            var data = new GroupAllMemberData(
                (uint) Users.MngPlayerInfo.Idx,
                new[] {member.Data},
                new[] {new MemberRecordInfo(member.MemberID, new RecordInfo[0])},
                new MemberRewardInfo[0]
            );

            // Every element of the result wraps the same GroupAllMemberData instance, but each has
            // its own wrapper and therefore its own converted member, record and reward arrays.
            var count = RandomUtils.Range(15);
            // カウント分長さのあるデータを作成してリストにして返す(DataWithMstに直してから返す)
            var datas = EnumerableUtils.Range(count).Select(c => data).ToArray().Select(c => new GroupAllMemberDataWithMst(c)).ToArray();

            return datas;
        }
        #endregion
    }
}
