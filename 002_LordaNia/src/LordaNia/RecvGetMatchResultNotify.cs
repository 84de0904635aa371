/*
 * Holds a notification's two match result records, one per side, and can print itself as JSON text
 * through CJSONDataManager.ToJson followed by Unescape and ToShiftJis.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 試合結果取得通知
	/// </summary>
	public class RecvGetMatchResultNotify
	{
		public	MatchResultData		top_match_result_data;	//先攻
		public	MatchResultData		bottom_match_result_data;	//後攻


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetMatchResultNotify() {
			// Both sides start with a fresh MatchResultData, so neither field is null on a default
			// instance.
			top_match_result_data = new MatchResultData();
			bottom_match_result_data = new MatchResultData();
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetMatchResultNotify(RecvGetMatchResultNotify n) {
			// Both records are assigned as they stand, not rebuilt through a copy constructor the
			// way the array fields of the other messages here are.
			top_match_result_data = n.top_match_result_data;
			bottom_match_result_data = n.bottom_match_result_data;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvGetMatchResultNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
