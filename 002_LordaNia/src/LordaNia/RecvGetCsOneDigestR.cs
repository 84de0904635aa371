using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// CPU vs CPUの１試合
	/// </summary>
	public class RecvGetCsOneDigestR
	{
		/// <summary>
		/// Stored as a plain int; set and read it through the RESULT_CODE accessors.
		/// </summary>
		public	int		result;			//リザルトコード


		/// <summary>
		/// [RecvGetCsOneDigestR]デフォルトコンストラクタ
		/// </summary>
		public RecvGetCsOneDigestR() {
			// Zero until set; it maps to the RESULT_CODE member with value zero.
			result = 0;
		}

		/// <summary>
		/// [RecvGetCsOneDigestR]コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetCsOneDigestR(RecvGetCsOneDigestR n) {
			result = n.result;
		}
		/// <summary>
		/// [RecvGetCsOneDigestR]リザルトコードを設定します
		/// [in] _result リザルトコード
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			// Stores the enum's number, so enum values must match what the server sends.
			result = (int)_result;
		}

		/// <summary>
		/// [RecvGetCsOneDigestR]リザルトコードを取得します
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
		/// [RecvGetCsOneDigestR]JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetCsOneDigestR>(this,4).Unescape().ToShiftJis();
		}
	}
}
