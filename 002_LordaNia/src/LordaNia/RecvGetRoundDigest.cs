using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 指定した日程で行われた試合のダイジェスト
	/// </summary>
	public class RecvGetRoundDigest
	{
		/// <summary>
		/// A uint, so only 0 and 1 of the "1 or below" range can be held here.
		/// </summary>
		public	uint		old_match_num;			//古いMatch情報を取得する場合は1以下(1, 0)を指定


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetRoundDigest() {
			// Zero falls inside the "1 or below" range the field comment gives for older match
			// data.
			old_match_num = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetRoundDigest(RecvGetRoundDigest n) {
			// A single value field, so this copy is complete.
			old_match_num = n.old_match_num;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetRoundDigest>(this,4).Unescape().ToShiftJis();
		}
	}

}
