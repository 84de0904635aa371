using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// CPU vs CPUの１試合
	/// </summary>
	public class RecvGetCsOneDigest
	{
		/// <summary>
		/// Names one CPU-versus-CPU match by schedule; defaults to zero.
		/// </summary>
		public	uint		schedule_id;			//スケジュールID


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetCsOneDigest() {
			schedule_id = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetCsOneDigest(RecvGetCsOneDigest n) {
			// A single value field, so this copy is complete.
			schedule_id = n.schedule_id;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetCsOneDigest>(this,4).Unescape().ToShiftJis();
		}
	}

}
