/*
 * Groups a member's record, total record and reward info, each created by its default constructor.
 * The copy constructor assigns the three fields from n directly rather than through element copy
 * constructors, and ToString prints JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvOneMemberRecordNotify
	{
		// 個別メンバーの成績情報
		public MemberRecordInfo member_record_info;

		// 個別メンバーの総合成績情報
		public MemberRecordInfo member_total_record_info;

		// 個別メンバーの報酬獲得情報
		public MemberRewardInfo member_reward_info;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvOneMemberRecordNotify() {
			member_record_info = new MemberRecordInfo();
			member_total_record_info = new MemberRecordInfo();
			member_reward_info = new MemberRewardInfo();
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvOneMemberRecordNotify( RecvOneMemberRecordNotify n ) {
			// A null n throws at this first access.
			member_record_info = n.member_record_info;
			member_total_record_info = n.member_total_record_info;
			member_reward_info = n.member_reward_info;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
