using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 開始(Ver2)
	/// </summary>
	public class RecvNewStartSugorokuR
	{
		/// <summary>
		/// Stored as a plain int; the RESULT_CODE accessors do the casting both ways.
		/// </summary>
		public	int		result;			//リザルトコード


		/// <summary>
		/// [RecvNewStartSugorokuR]デフォルトコンストラクタ
		/// </summary>
		public RecvNewStartSugorokuR() {
			// Zero until set; its meaning comes from whichever RESULT_CODE member has the value
			// zero.
			result = 0;
		}

		/// <summary>
		/// [RecvNewStartSugorokuR]コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvNewStartSugorokuR(RecvNewStartSugorokuR n) {
			result = n.result;
		}
		/// <summary>
		/// [RecvNewStartSugorokuR]リザルトコードを設定します
		/// [in] _result リザルトコード
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			// Stores the enum's numeric value, so changing the enum's order changes this field's
			// meaning.
			result = (int)_result;
		}

		/// <summary>
		/// [RecvNewStartSugorokuR]リザルトコードを取得します
		/// [ret] 現在のリザルトコード
		/// </summary>
		public RESULT_CODE getResult() {
			// The cast does no range check, so an unknown server value comes back as an unnamed
			// enum value.
			return (RESULT_CODE)result;
		}

		//! リザルトコード [property] (readonly)
		public RESULT_CODE ResultCode {
			get { return (RESULT_CODE)result; }
		}

		/// <summary>
		/// [RecvNewStartSugorokuR]JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Same JSON dump as the other messages: indent 4, unescaped, Shift-JIS.
			return CJSONDataManager.ToJson<RecvNewStartSugorokuR>(this,4).Unescape().ToShiftJis();
		}
	}
}
