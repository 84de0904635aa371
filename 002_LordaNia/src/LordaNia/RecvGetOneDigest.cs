using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// １試合分のダイジェストデータリクエスト
	/// </summary>
	public class RecvGetOneDigest
	{
		/// <summary>
		/// Picks the one match whose digest is requested; defaults to zero.
		/// </summary>
		public	uint		schedule_id;			//スケジュールID


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetOneDigest() {
			schedule_id = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetOneDigest(RecvGetOneDigest n) {
			// A single value field, so this copy is complete.
			schedule_id = n.schedule_id;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetOneDigest>(this,4).Unescape().ToShiftJis();
		}
	}

}
