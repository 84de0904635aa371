/*
 * Holds a single NewMemberData that the default constructor creates empty. The copy constructor
 * assigns n.member_data directly instead of calling the NewMemberData copy constructor, and
 * ToString prints JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvNewMemberDataNotify
	{
		// メンバーデータ
		public NewMemberData member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvNewMemberDataNotify() {
			member_data = new NewMemberData();
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvNewMemberDataNotify( RecvNewMemberDataNotify n ) {
			member_data = n.member_data;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
