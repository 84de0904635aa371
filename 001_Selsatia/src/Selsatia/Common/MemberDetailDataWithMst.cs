/*
 * Bundles one member's per-period record, total record and reward data, each wrapped with master
 * data, behind read-only properties.
 */
using Selsatia.Common.Users;
using LordaNia;
using System.Collections.Generic;


namespace Selsatia.Common
{
	public sealed class MemberDetailDataWithMst
	{
		readonly MemberRecordInfoWithMst mRecordInfo;
		readonly MemberRecordInfoWithMst mTotalRecordInfo;
		readonly MemberRewardInfoWithMst mRewardInfo;


		public MemberDetailDataWithMst(uint groupIndex, IList<MemberDataWithMst> memberList, MemberRecordInfo recordInfo, MemberRecordInfo totalRecordInfo, MemberRewardInfo rewardInfo)
		{
			// Both record wrappers take the same group index and member list, so they resolve the
			// same member, team and character and differ only in the raw record.
			mRecordInfo = new MemberRecordInfoWithMst(groupIndex, recordInfo, memberList);
			mTotalRecordInfo = new MemberRecordInfoWithMst(groupIndex, totalRecordInfo, memberList);
			mRewardInfo = new MemberRewardInfoWithMst(rewardInfo);
		}


		public MemberRecordInfoWithMst RecordInfo { get { return mRecordInfo; } }
		public MemberRecordInfoWithMst TotalRecordInfo { get { return mTotalRecordInfo; } }
		public MemberRewardInfoWithMst RewardInfo { get { return mRewardInfo; } }
	}
}
