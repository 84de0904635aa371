/*
 * Holds a list of 64-bit member IDs that is empty by default, can be copied, and is printable as
 * JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvDeleteMemberNotify
	{
		// 永久に削除する選手のメンバーIDリスト
		public UInt64[] member_id_list;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvDeleteMemberNotify() {
			member_id_list = new UInt64[ 0 ];
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvDeleteMemberNotify( RecvDeleteMemberNotify n ) {
			// A fresh array keeps edits to the copy out of the source; a null n or a null list
			// throws here.
			member_id_list = new UInt64[ n.member_id_list.Length ];
			for( int i = 0; i < member_id_list.Length; i++ ) {
				member_id_list[ i ] = n.member_id_list[ i ];
			}
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
