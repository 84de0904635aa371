/*
 * Defines a request carrying a pitching record sort type and a reply carrying a result code, each
 * keeping its enum value in an int field behind typed set and get methods. Both types start at 0,
 * copy the single int in the copy constructor and dump themselves as JSON for debugging.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvGetGroupAllMemberDataByPitcherRecordSortType
	{
		// 選手個人一覧の投手成績のソートタイプ
		public int pitcher_record_sort_type;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByPitcherRecordSortType() {
			pitcher_record_sort_type = 0;
		}
		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByPitcherRecordSortType( RecvGetGroupAllMemberDataByPitcherRecordSortType n ) {
			pitcher_record_sort_type = n.pitcher_record_sort_type;
		}

		/// <summary>
		/// pitcher_record_sort_type をセットする
		/// </summary>
		public void setPitcherRecordSortType( PITCHER_RECORD_SORT_TYPE _pitcher_record_sort_type ) {
			// The cast stores the enum as an int; getPitcherRecordSortType reverses it, so a set
			// followed by a get returns the same member.
			pitcher_record_sort_type = (int)_pitcher_record_sort_type;
		}

		public PITCHER_RECORD_SORT_TYPE getPitcherRecordSortType() {
			// No range check is made: an int outside the defined members still casts back as an
			// unnamed PITCHER_RECORD_SORT_TYPE value.
			return (PITCHER_RECORD_SORT_TYPE)pitcher_record_sort_type;
		}

		// デバッグ用。クラスの中身を Json で出力する。
		public override String ToString() {
			return SydeRel.CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
		}

	};
	public class RecvGetGroupAllMemberDataByPitcherRecordSortTypeR
	{
		// 応答に使用するエラーコード
		public int result;

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByPitcherRecordSortTypeR() {
			result = 0;
		}

		/// <summary>
		/// コピーコンストラクタ。
		/// </summary>
		public RecvGetGroupAllMemberDataByPitcherRecordSortTypeR( RecvGetGroupAllMemberDataByPitcherRecordSortTypeR n ) {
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
