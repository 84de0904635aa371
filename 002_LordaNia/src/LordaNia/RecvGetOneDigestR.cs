using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// １試合分のダイジェストデータリクエスト
	/// </summary>
	public class RecvGetOneDigestR
	{
		/// <summary>
		/// Stored as a plain int; set and read it through the RESULT_CODE accessors.
		/// </summary>
		public	int		result;			//リザルトコード


		/// <summary>
		/// [RecvGetOneDigestR]デフォルトコンストラクタ
		/// </summary>
		public RecvGetOneDigestR() {
			// Zero until set; it maps to the RESULT_CODE member with value zero.
			result = 0;
		}

		/// <summary>
		/// [RecvGetOneDigestR]コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetOneDigestR(RecvGetOneDigestR n) {
			result = n.result;
		}
		/// <summary>
		/// [RecvGetOneDigestR]リザルトコードを設定します
		/// [in] _result リザルトコード
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			// Stores the enum's number, so enum values must stay in step with the server.
			result = (int)_result;
		}

		/// <summary>
		/// [RecvGetOneDigestR]リザルトコードを取得します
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
		/// [RecvGetOneDigestR]JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetOneDigestR>(this,4).Unescape().ToShiftJis();
		}
	}
}
