/*
 * Exposes the shared member list held by MngMemberData together with views derived from it. These
 * views are the list of members who can play sugoroku, the member who played it last, and team
 * power computed over that list. Send asks the server for all member data, and SetMemberData adds
 * or updates one record by member ID in the shared list.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
    /// <summary>
    /// 全てのメンバー情報を管理する
    /// </summary>
    public static class MngAllMemberInfoList
    {
        private static bool mIsRegisterEvent;

        public static List<MemberDataWithMst> MemberList
        {
            get { return MngMemberData.List; }
        }

        public static List<MemberDataWithMst> Regular
        {
            // Same filter as CanPlaySugorokuMemberList; each access builds a new list, so adding
            // to it does not change MemberList.
            get { return MemberDataWithMstExtensions.GetCanSugorokuList(MemberList).ToList(); }
        }

        public static List<MemberDataWithMst> CanPlaySugorokuMemberList
        {
            get { return MemberDataWithMstExtensions.GetCanSugorokuList(MemberList).ToList(); }
        }

        /// <summary>
        /// スゴロクに前回出場したメンバー。見つからなかった場合は先頭のメンバーを返す
        /// </summary>
        public static MemberDataWithMst PrevPlaySugorokuMember
        {
            get
            {
                // The cached ID is matched against the filtered list, not against all members;
                // with no match it falls back to the first eligible member, or null when none can
                // play.
                ulong prevMemberId = GameData.CacheData.LoadToULong(CacheDataType.PREV_SUGOROKU_MEMBER_ID);
                List<MemberDataWithMst> memberList = CanPlaySugorokuMemberList;
                MemberDataWithMst target = memberList.Find(c => c.MemberID == prevMemberId);
                target = target == null ? memberList.FirstOrDefault() : target;
                return target;
            }
        }

        public static int TeamPower
        {
            // Recomputed from a fresh Regular list on every read, and TeamPowerMst reads it again.
            get { return Regular.GetTeamPower(); }
        }

        public static ClTeamPowerMst TeamPowerMst
        {
            get { return ClTeamPowerTable.Items.FindAtTeamPower(TeamPower); }
        }

        /// <summary>
        /// 通知を有効にする
        /// </summary>
        public static void RegisterNotify()
        {
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;

            // Attached on Protocol.Sync, and only once because of the flag check above.
            Protocol.Sync.Recv_order_info_notify_completed += MngOrderInfo.RecvOrderInfo;
        }

        /// <summary>
        /// メンバー全取得
        /// </summary>
        /// <param name="onCompleted"></param>
        public static void Send(System.Action onCompleted = null)
        {
            GameClientProtocol client = Protocol.Sync;
            // The reply handler only runs the callback; MemberList is not changed here.
            client.Recv_new_get_all_member_data_r_completed_once += (param) =>
            {
                onCompleted.Call();
            };
            client.send_new_get_all_member_data();
        }

        public static void SetMemberData(NewMemberData memberData)
        {
            // An existing entry is updated in place, so references held elsewhere see the new
            // values; otherwise a new wrapper is appended.
            MemberDataWithMst member = FindAtMemberId(memberData.member_id);
            if (member != null)
            {
                member.Set(memberData);
            }
            else
            {
                MemberList.Add(new MemberDataWithMst(memberData));
            }
        }

        public static MemberDataWithMst FindAtMemberId(ulong memberId)
        {
            return MemberList.Find(c => c.MemberID == memberId);
        }

        public static MemberDataWithMst ParamUpMember(MemberDataWithMst data, NewMemberData param)
        {
            // The incoming data is not read: a new wrapper is built from param and returned, and
            // MemberList is not changed.
            data = new MemberDataWithMst(param);
            return data;
        }
    }
}
