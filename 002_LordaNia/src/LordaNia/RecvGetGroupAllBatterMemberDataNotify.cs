/*
 * Wraps an array of fielder GroupAllMemberData that is empty by default. The copy constructor
 * fills a new array with one new GroupAllMemberData per element, and ToString prints JSON for
 * debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetGroupAllBatterMemberDataNotify
	{
		// グループの全メンバーデータ(野手配列)
		public GroupAllMemberData[] group_all_member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupAllBatterMemberDataNotify() {
			group_all_member_data = new GroupAllMemberData[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupAllBatterMemberDataNotify( RecvGetGroupAllBatterMemberDataNotify n ) {
			// The length follows the source, so an empty source gives an empty copy and the loop
			// body never runs.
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
