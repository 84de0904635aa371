/*
 * Wraps an array of MemberRewardInfo that is empty by default. The copy constructor rebuilds the
 * array with one MemberRewardInfo copy constructor call per element, and ToString gives JSON for
 * debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvMemberRewardNotify
	{
		// 報酬獲得情報
		public MemberRewardInfo[] member_reward_info;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvMemberRewardNotify() {
			member_reward_info = new MemberRewardInfo[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvMemberRewardNotify( RecvMemberRewardNotify n ) {
			// A source with zero entries produces a zero-length copy and skips the loop.
			member_reward_info = new MemberRewardInfo[ n.member_reward_info.Length ];
			for( int i = 0; i < member_reward_info.Length; i++ ) {
				member_reward_info[ i ] = new MemberRewardInfo( n.member_reward_info[ i ] );
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
