using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// ユーザー指定で試合が出来るかどうか
	/// </summary>
	public class RecvIsValidPlayOwnMatchNotify
	{
		/// <summary>
		/// A byte flag rather than a bool; zero means the match cannot be played.
		/// </summary>
		public	byte		is_valid;				//ユーザー指定で試合が出来るかどうか


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvIsValidPlayOwnMatchNotify() {
			// Defaults to zero, not playable, until the server says otherwise.
			is_valid = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvIsValidPlayOwnMatchNotify(RecvIsValidPlayOwnMatchNotify n) {
			// A single value field, so this copy is complete.
			is_valid = n.is_valid;
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvIsValidPlayOwnMatchNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
