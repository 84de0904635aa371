using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// ユーザー指定ゲームが出来るかどうか
	/// </summary>
	public class RecvIsValidPlayOwnMatch
	{
		/// <summary>
		/// Stored as an int for the wire; use the SEASON_DELIMITER_TYPE accessors below.
		/// </summary>
		public	int		delimiter_type;			//日程識別子


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvIsValidPlayOwnMatch() {
			// Zero until set; it maps to the SEASON_DELIMITER_TYPE member with value zero.
			delimiter_type = 0;
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvIsValidPlayOwnMatch(RecvIsValidPlayOwnMatch n) {
			delimiter_type = n.delimiter_type;
		}
		/// <summary>
		/// 日程識別子を設定します
		/// [in] _delimiter_type 日程識別子
		/// </summary>
		public void setDelimiterType(SEASON_DELIMITER_TYPE _delimiter_type) {
			// Stores the enum's number, so its order must match the server's values.
			delimiter_type = (int)_delimiter_type;
		}

		/// <summary>
		/// 日程識別子を取得します
		/// [ret] 現在の日程識別子
		/// </summary>
		public SEASON_DELIMITER_TYPE getDelimiterType() {
			// No range check; an unknown value comes back as an unnamed enum value.
			return (SEASON_DELIMITER_TYPE)delimiter_type;
		}

		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			// Prints as indented, unescaped Shift-JIS JSON.
			return CJSONDataManager.ToJson<RecvIsValidPlayOwnMatch>(this,4).Unescape().ToShiftJis();
		}
	}

}
