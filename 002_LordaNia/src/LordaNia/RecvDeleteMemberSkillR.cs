using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// メンバー個人技削除
	/// </summary>
	public class RecvDeleteMemberSkillR
	{
		/// <summary>
		/// Stored as a plain int so the JSON carries a number; read and write it through the
		/// RESULT_CODE accessors.
		/// </summary>
		public	int		result;			//リザルトコード


		/// <summary>
		/// [RecvDeleteMemberSkillR]デフォルトコンストラクタ
		/// </summary>
		public RecvDeleteMemberSkillR() {
			// Zero is the default until the code is set; which RESULT_CODE value zero maps to
			// depends on the enum.
			result = 0;
		}

		/// <summary>
		/// [RecvDeleteMemberSkillR]コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvDeleteMemberSkillR(RecvDeleteMemberSkillR n) {
			result = n.result;
		}
		/// <summary>
		/// [RecvDeleteMemberSkillR]リザルトコードを設定します
		/// [in] _result リザルトコード
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			// The cast keeps the enum's numeric value, so reordering RESULT_CODE members changes
			// what goes on the wire.
			result = (int)_result;
		}

		/// <summary>
		/// [RecvDeleteMemberSkillR]リザルトコードを取得します
		/// [ret] 現在のリザルトコード
		/// </summary>
		public RESULT_CODE getResult() {
			// Any int casts without a check, so a value outside the enum comes back as an unnamed
			// RESULT_CODE.
			return (RESULT_CODE)result;
		}

		//! リザルトコード [property] (readonly)
		public RESULT_CODE ResultCode {
			get { return (RESULT_CODE)result; }
		}

		/// <summary>
		/// [RecvDeleteMemberSkillR]JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Indent of 4, then unescaped and converted to Shift-JIS, so Japanese text prints
			// readably.
			return CJSONDataManager.ToJson<RecvDeleteMemberSkillR>(this,4).Unescape().ToShiftJis();
		}
	}
}
