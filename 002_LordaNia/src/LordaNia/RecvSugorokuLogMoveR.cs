using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// スゴロクログ動き
	/// </summary>
	public class RecvSugorokuLogMoveR
	{
		/// <summary>
		/// Stored as a plain int; set and read it through the RESULT_CODE accessors.
		/// </summary>
		public	int		result;			//リザルトコード


		/// <summary>
		/// [RecvSugorokuLogMoveR]デフォルトコンストラクタ
		/// </summary>
		public RecvSugorokuLogMoveR() {
			// Zero until set; it maps to whichever RESULT_CODE member has the value zero.
			result = 0;
		}

		/// <summary>
		/// [RecvSugorokuLogMoveR]コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvSugorokuLogMoveR(RecvSugorokuLogMoveR n) {
			result = n.result;
		}
		/// <summary>
		/// [RecvSugorokuLogMoveR]リザルトコードを設定します
		/// [in] _result リザルトコード
		/// </summary>
		public void setResult(RESULT_CODE _result) {
			// Writes the enum's numeric value, so enum values must stay in step with the server.
			result = (int)_result;
		}

		/// <summary>
		/// [RecvSugorokuLogMoveR]リザルトコードを取得します
		/// [ret] 現在のリザルトコード
		/// </summary>
		public RESULT_CODE getResult() {
			// The cast does no range check; an out-of-range code comes back as an unnamed value.
			return (RESULT_CODE)result;
		}

		//! リザルトコード [property] (readonly)
		public RESULT_CODE ResultCode {
			get { return (RESULT_CODE)result; }
		}

		/// <summary>
		/// [RecvSugorokuLogMoveR]JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// JSON dump: indent 4, unescaped, Shift-JIS.
			return CJSONDataManager.ToJson<RecvSugorokuLogMoveR>(this,4).Unescape().ToShiftJis();
		}
	}
}
