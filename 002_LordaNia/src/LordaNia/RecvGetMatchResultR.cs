using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 試合結果取得
	/// </summary>
	public class RecvGetMatchResultR
	{
		/// <summary>
		/// Stored as a plain int; set and read it through the RESULT_CODE accessors.
		/// </summary>
		public	int		result;			//リザルトコード


		/// <summary>
		/// [RecvGetMatchResultR]デフォルトコンストラクタ
		/// </summary>
		public RecvGetMatchResultR() {
			// Zero until set; it maps to the RESULT_CODE member with value zero.
			result = 0;
		}

		/// <summary>
		/// [RecvGetMatchResultR]コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetMatchResultR(RecvGetMatchResultR n) {
			result = n.result;
		}
		/// <summary>
		/// [RecvGetMatchResultR]リザルトコードを設定します
		/// [in] _result リザルトコード
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			// Stores the enum's number, so enum values must stay in step with the server.
			result = (int)_result;
		}

		/// <summary>
		/// [RecvGetMatchResultR]リザルトコードを取得します
		/// [ret] 現在のリザルトコード
		/// </summary>
		public RESULT_CODE getResult() {
			// The cast does no range check; an unknown code comes back as an unnamed value.
			return (RESULT_CODE)result;
		}

		//! リザルトコード [property] (readonly)
		public RESULT_CODE ResultCode {
			get { return (RESULT_CODE)result; }
		}

		/// <summary>
		/// [RecvGetMatchResultR]JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetMatchResultR>(this,4).Unescape().ToShiftJis();
		}
	}
}
