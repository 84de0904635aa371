/*
 * Holds one sort-settings record: a batting record sort type paired with an integer view value.
 * Both are set through the constructor and exposed only through read-only properties.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// マスターデータ：入替画面のソートタイプ
	/// </summary>
	[System.Serializable]
	public sealed class ClBattingRecordSortSettingsMst
	{
		[SerializeField] BATTING_RECORD_SORT_TYPE _battingRecordSortType;
		[SerializeField] int _sortTypeView;
		
		/// <summary>入替え画面でのソート表示タイプ</summary>
		public BATTING_RECORD_SORT_TYPE BattingRecordSortType { get { return _battingRecordSortType; } }
		/// <summary>sortTypeにより入れ替え可能なのか</summary>
		public int SortTypeView { get { return _sortTypeView; } }
		
		/// <summary>
		/// Leaves the enum at its zero value and the int at 0 unless Unity fills the serialized
		/// fields.
		/// </summary>
		public ClBattingRecordSortSettingsMst(){}
		public ClBattingRecordSortSettingsMst(
			BATTING_RECORD_SORT_TYPE batting_record_sort_type,
			int sort_type_view
		){
			_battingRecordSortType = batting_record_sort_type;
			_sortTypeView = sort_type_view;
		}
		public override string ToString(){
			return this.ToLogString();
		}
	}
}
