/*
 * Carries one season delimiter type as an int that is set and read through SEASON_DELIMITER_TYPE
 * casts. It starts at 0, is copied by value, and ToString gives a JSON dump for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetGroupAllMemberSeasonDelimiterTypeNotify
	{
		// グループの全月の区切り月の区切りタイプ
		public int delimiter_type;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberSeasonDelimiterTypeNotify() {
			delimiter_type = 0;
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberSeasonDelimiterTypeNotify( RecvGetGroupAllMemberSeasonDelimiterTypeNotify n ) {
			delimiter_type = n.delimiter_type;
		}

		/// <summary>
		/// delimiter_type をセットする
		/// </summary>
		public void setDelimiterType( SEASON_DELIMITER_TYPE _delimiter_type ) {
			delimiter_type = (int)_delimiter_type;
		}

		public SEASON_DELIMITER_TYPE getDelimiterType() {
			// The cast does no validation, so a stored int with no matching member comes back as
			// an unnamed SEASON_DELIMITER_TYPE value.
			return (SEASON_DELIMITER_TYPE)delimiter_type;
		}

		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
