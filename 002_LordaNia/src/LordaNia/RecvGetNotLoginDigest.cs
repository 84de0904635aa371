using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// 日数が経過した試合のダイジェスト
	/// </summary>
	public class RecvGetNotLoginDigest
	{
		/// <summary>
		/// A uint cannot hold the negatives listed in the field comment; assigning -1 from a signed
		/// value wraps to 4294967295.
		/// </summary>
		public	uint		old_match_num;			//古いMatch情報を取ってくる場合は0以下(0, -1, -2)を指定


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetNotLoginDigest() {
			// Zero is the only value of the listed range that a uint can hold directly.
			old_match_num = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetNotLoginDigest(RecvGetNotLoginDigest n) {
			// A single value field, so this copy is complete.
			old_match_num = n.old_match_num;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvGetNotLoginDigest>(this,4).Unescape().ToShiftJis();
		}
	}

}
