using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 試合結果取得
	/// </summary>
	public class RecvGetMatchResult
	{
		/// <summary>
		/// Zero by default, when no schedule has been chosen.
		/// </summary>
		public	uint		schedule_id;			//スケジュールID


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetMatchResult() {
			schedule_id = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetMatchResult(RecvGetMatchResult n) {
			// A single value field, so this copy is complete.
			schedule_id = n.schedule_id;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetMatchResult>(this,4).Unescape().ToShiftJis();
		}
	}

}
