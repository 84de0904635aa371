/*
 * Wraps an array of MemberRecordInfo that is empty by default. The copy constructor rebuilds the
 * array with one MemberRecordInfo copy constructor call per element, and ToString gives JSON for
 * debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvMemberRecordNotify
	{
		// 選手の成績情報
		public MemberRecordInfo[] member_record_info;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvMemberRecordNotify() {
			member_record_info = new MemberRecordInfo[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvMemberRecordNotify( RecvMemberRecordNotify n ) {
			// A null n or a null array in n throws at .Length.
			member_record_info = new MemberRecordInfo[ n.member_record_info.Length ];
			for( int i = 0; i < member_record_info.Length; i++ ) {
				member_record_info[ i ] = new MemberRecordInfo( n.member_record_info[ i ] );
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
