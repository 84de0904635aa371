/*
 * Holds an array of NewMemberData that is empty by default. It is copied by building a new array
 * and calling the NewMemberData copy constructor for each element, and ToString prints JSON for
 * debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvNewAllMemberDataNotify
	{
		// メンバーデータ
		public NewMemberData[] member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvNewAllMemberDataNotify() {
			member_data = new NewMemberData[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvNewAllMemberDataNotify( RecvNewAllMemberDataNotify n ) {
			// An empty source yields an empty copy.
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
