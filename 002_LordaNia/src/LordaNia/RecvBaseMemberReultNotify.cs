/*
 * Carries one NewMemberData in member_data. The default constructor creates it empty, the copy
 * constructor takes it from another instance as it stands, and ToString renders it as JSON for
 * debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvBaseMemberReultNotify
	{
		// メンバー情報
		public NewMemberData member_data;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvBaseMemberReultNotify() {
			member_data = new NewMemberData();
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvBaseMemberReultNotify( RecvBaseMemberReultNotify n ) {
			member_data = n.member_data;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
