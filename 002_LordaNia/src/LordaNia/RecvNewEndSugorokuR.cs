using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 終了(New)
	/// </summary>
	public class RecvNewEndSugorokuR
	{
		/// <summary>
		/// Stored as a plain int; set and read it through the RESULT_CODE accessors.
		/// </summary>
		public	int		result;			//リザルトコード


		/// <summary>
		/// [RecvNewEndSugorokuR]デフォルトコンストラクタ
		/// </summary>
		public RecvNewEndSugorokuR() {
			// Zero until set; what that means depends on the RESULT_CODE member with value zero.
			result = 0;
		}

		/// <summary>
		/// [RecvNewEndSugorokuR]コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvNewEndSugorokuR(RecvNewEndSugorokuR n) {
			result = n.result;
		}
		/// <summary>
		/// [RecvNewEndSugorokuR]リザルトコードを設定します
		/// [in] _result リザルトコード
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			// Stores the enum's numeric value, so the enum's member values must match the server's
			// codes.
			result = (int)_result;
		}

		/// <summary>
		/// [RecvNewEndSugorokuR]リザルトコードを取得します
		/// [ret] 現在のリザルトコード
		/// </summary>
		public RESULT_CODE getResult() {
			// The cast does no range check; an unknown value comes back as an unnamed enum value.
			return (RESULT_CODE)result;
		}

		//! リザルトコード [property] (readonly)
		public RESULT_CODE ResultCode {
			get { return (RESULT_CODE)result; }
		}

		/// <summary>
		/// [RecvNewEndSugorokuR]JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// JSON dump: indent 4, unescaped, Shift-JIS.
			return CJSONDataManager.ToJson<RecvNewEndSugorokuR>(this,4).Unescape().ToShiftJis();
		}
	}
}
