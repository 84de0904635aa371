/*
 * Requests one member's record and builds a MemberDetailDataWithMst for the callback from the
 * notify that precedes the reply, using the player's group index and the member list as they are
 * when the reply arrives.
 */
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System.Collections.Generic;


namespace Selsatia.Common
{
	public static class MngMemberDetailData
	{
		#region Protocol

		public static void SendGetOneMemberRecord(ulong memberId, System.Action<RESULT_CODE, MemberDetailDataWithMst> onCompleted = null)
		{
			var protocol = Protocol.Sync;

			RecvOneMemberRecordNotify data = null;
			protocol.Recv_one_member_record_notify_completed_once += (param) =>
			{
				data = param;
			};

			protocol.Recv_get_one_member_record_r_completed_once += (param) =>
			{
				var groupIndex = MngPlayerInfo.Idx;
				var memberList = MngMemberData.List;

				// If no notify was received before the reply, empty record and reward objects are
				// used, so the callback still gets a result.
				var result = new MemberDetailDataWithMst(groupIndex, memberList,
					data != null ? data.member_record_info : new MemberRecordInfo(),
					data != null ? data.member_total_record_info : new MemberRecordInfo(),
					data != null ? data.member_reward_info : new MemberRewardInfo());

				onCompleted.Call(param.ResultCode, result);
			};

			protocol.send_get_one_member_record(memberId);
		}

		#endregion
	}
}
