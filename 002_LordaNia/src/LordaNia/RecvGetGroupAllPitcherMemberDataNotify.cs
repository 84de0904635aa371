/*
 * Wraps an array of pitcher GroupAllMemberData that is empty by default. The copy constructor
 * builds a new array holding a new GroupAllMemberData per source element, and ToString prints JSON
 * for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetGroupAllPitcherMemberDataNotify
	{
		// グループの全メンバーデータ(投手配列)
		public GroupAllMemberData[] group_all_member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupAllPitcherMemberDataNotify() {
			group_all_member_data = new GroupAllMemberData[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupAllPitcherMemberDataNotify( RecvGetGroupAllPitcherMemberDataNotify n ) {
			// The copy takes its length from the source, so an empty source yields an empty array
			// and the loop does nothing.
			group_all_member_data = new GroupAllMemberData[ n.group_all_member_data.Length ];
			for( int i = 0; i < group_all_member_data.Length; i++ ) {
				group_all_member_data[ i ] = new GroupAllMemberData( n.group_all_member_data[ i ] );
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
