/*
 * Holds a list of NewMemberData that is empty by default. The copy constructor allocates a
 * same-length array and fills each slot through the NewMemberData copy constructor, and ToString
 * prints JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvNewMemberDataListNotify
	{
		// メンバーデータ
		public NewMemberData[] member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvNewMemberDataListNotify() {
			member_data = new NewMemberData[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvNewMemberDataListNotify( RecvNewMemberDataListNotify n ) {
			// A null n or a null array throws here.
			member_data = new NewMemberData[ n.member_data.Length ];
			for( int i = 0; i < member_data.Length; i++ ) {
				member_data[ i ] = new NewMemberData( n.member_data[ i ] );
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
