/*
 * Wraps the player's own pitcher GroupAllMemberData array, which is empty by default. The copy
 * constructor makes a new array and a new GroupAllMemberData per element, and ToString prints JSON
 * for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetGroupMyPitcherMemberDataNotify
	{
		// グループの自分のメンバーデータ(投手配列)
		public GroupAllMemberData[] group_all_member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupMyPitcherMemberDataNotify() {
			group_all_member_data = new GroupAllMemberData[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupMyPitcherMemberDataNotify( RecvGetGroupMyPitcherMemberDataNotify n ) {
			// Because the array is new, replacing an element in the copy leaves the source array
			// unchanged.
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
