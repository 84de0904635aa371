/*
 * Defines a request carrying a batting record sort type and a reply carrying a result code, each
 * keeping its enum value in an int field behind typed set and get methods. Both types start at 0,
 * copy the single int in the copy constructor and dump themselves as JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetGroupAllMemberDataByBatterRecordSortType
	{
		// 選手個人一覧の打者成績のソートタイプ
		public int batting_record_sort_type;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByBatterRecordSortType() {
			batting_record_sort_type = 0;
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByBatterRecordSortType( RecvGetGroupAllMemberDataByBatterRecordSortType n ) {
			batting_record_sort_type = n.batting_record_sort_type;
		}

		/// <summary>
		/// batting_record_sort_type をセットする
		/// </summary>
		public void setBattingRecordSortType( BATTING_RECORD_SORT_TYPE _batting_record_sort_type ) {
			// The cast stores the enum as an int; getBattingRecordSortType reverses it, so a set
			// followed by a get returns the same member.
			batting_record_sort_type = (int)_batting_record_sort_type;
		}

		public BATTING_RECORD_SORT_TYPE getBattingRecordSortType() {
			// No range check is made: an int outside the defined members still casts back as an
			// unnamed BATTING_RECORD_SORT_TYPE value.
			return (BATTING_RECORD_SORT_TYPE)batting_record_sort_type;
		}

		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	public class RecvGetGroupAllMemberDataByBatterRecordSortTypeR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByBatterRecordSortTypeR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByBatterRecordSortTypeR( RecvGetGroupAllMemberDataByBatterRecordSortTypeR n ) {
			result = n.result;
		}

		/// <summary>
		/// result をセットする
		/// </summary>
		public void setResult( RESULT_CODE _result ) {
			result = (int)_result;
		}

		/// <summary>
		/// result を取得する
		/// </summary>
		public RESULT_CODE getResult() {
			return (RESULT_CODE)result;
		}
		/// <summary>
		/// resultCode プロパティ
		/// </summary>
		public RESULT_CODE ResultCode {
			// ResultCode returns exactly what getResult returns, so callers may use either.
			get { return (RESULT_CODE)result; }
		}
		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
}
