/*
 * Wraps one group's statistics for all its members and converts the member, record and reward
 * entries into their master-backed forms once, in the constructor. Record entries are built after
 * the member array because each one is given the group index and that converted member list. The
 * extension method flattens the record lists of many such groups into a single array.
 */
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>グループ全員の形態統計情報</summary>
	public sealed class GroupAllMemberDataWithMst
	{
		//----------
		// Data

		private readonly GroupAllMemberData     mData;          // グループ全員統計情報データ

		//------------
		// Supporters

		private readonly Users.MemberDataWithMst[]  mMemberList;    // メンバーマスタデータ群(グループインデックス検索用)
		private readonly MemberRecordInfoWithMst[]  mRecordList;    // 記録統計情報
		private readonly MemberRewardInfoWithMst[]  mRewardList;    // 報酬統計情報

		public GroupAllMemberDataWithMst(GroupAllMemberData data)
		{
			var idx = data.idx;

			mData = data;

			// 移し変え
			mMemberList = data.member_data.Select(c => new Users.MemberDataWithMst(c)).ToArray();
			// mMemberList must already be filled here, since every record wrapper receives it
			// together with the group index taken from data.idx.
			mRecordList = data.member_record_info.Select(c => new MemberRecordInfoWithMst(idx, c, mMemberList)).ToArray();
			mRewardList = data.member_reward_info.Select(c => new MemberRewardInfoWithMst(c)).ToArray();
		}
		#region GetProperty
		/// <summary>グループインデックス</summary>
		public uint GroupIndex { get { return mData.idx; } }

		/// <summary>メンバーマスタデータリスト</summary>
		public Users.MemberDataWithMst[] MemberList { get { return mMemberList; } }
		/// <summary>記録統計情報リスト</summary>
		public MemberRecordInfoWithMst[] RecordList { get { return mRecordList; } }

		/// <summary>報酬統計情報リスト</summary>
		public MemberRewardInfoWithMst[] RewardList { get { return mRewardList; } }
		#endregion
	}

	/// <summary>グループ全員の形態統計情報 拡張メソッド</summary>
	public static class GroupAllMemberDataWithMstExtensions
	{
		/// <summary>全記録リスト作成</summary>
		public static MemberRecordInfoWithMst[] GetAllRecordList(this IList<GroupAllMemberDataWithMst> self)
		{
			// Records come out group by group in list order, each group's records in their own
			// order; an empty list yields an empty array, and each call builds a new array.
			return self.SelectMany(c => c.RecordList).ToArray();
		}
	}
}
