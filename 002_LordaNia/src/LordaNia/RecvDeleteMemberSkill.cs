/*
 * Pairs a 64-bit member ID with a 32-bit skill ID. Both start at 0, the copy constructor copies
 * both values, and ToString dumps the pair as JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvDeleteMemberSkill
	{
		// メンバーID
		public UInt64 member_id;

		// 削除する特殊能力ID
		public UInt32 skill_id;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvDeleteMemberSkill() {
			member_id = 0;
			skill_id = 0;
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvDeleteMemberSkill( RecvDeleteMemberSkill n ) {
			member_id = n.member_id;
			skill_id = n.skill_id;
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
