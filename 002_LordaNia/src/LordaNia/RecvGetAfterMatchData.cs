using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// ゲーム後と試合外の情報
	/// </summary>
	public class RecvGetAfterMatchData
	{
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetAfterMatchData() {
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetAfterMatchData(RecvGetAfterMatchData n) {
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// With no fields, this prints as an empty JSON object; the type name alone carries the
			// request.
			return CJSONDataManager.ToJson<RecvGetAfterMatchData>(this,4).Unescape().ToShiftJis();
		}
	}

}
