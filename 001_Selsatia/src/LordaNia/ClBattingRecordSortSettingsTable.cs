using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using LordaNia;

namespace LordaNia
{
	/// <summary>
	/// 打撃記録ソート設定テーブル.
	/// </summary>
	public static class ClBattingRecordSortSettingsTable
	{
		/// <summary>テーブル.</summary>
		private static ClBattingRecordSortSettingsMst[] mTable;

		/// <summary>
		/// AssetBundleから読み込みます.
		/// </summary>
		/// <param name="onLoaded">Called when on loaded event.</param>
		public static void LoadFromAssetBundle( Action onLoaded = null )
		{
			// On a load failure onLoaded still fires, but mTable keeps whatever it held before,
			// which is empty if nothing has loaded yet.
			Loader.LoadAssetBundle<TextAsset>( "Master/cl_batting_record_sort_settings.csv" ,
			                              ( text ) =>
			{
				// A null asset goes through LoadFromCsv as null and leaves an empty table rather
				// than a stale one.
				LoadFromCsv( text != null ? text.text : null );
				onLoaded.Call();
			} ,
			                              () =>
			{
				if ( mTable == null ) { mTable = new ClBattingRecordSortSettingsMst[ 0 ]; }
				onLoaded.Call();
			} );
		}
		/// <summary>
		/// Loads from local.
		/// </summary>
		/// <param name="onLoaded">Called when on loaded event.</param>
		public static void LoadFromLocal( Action onLoaded = null )
		{
			Loader.LoadResources<TextAsset>( "LocalData/Master/cl_batting_record_sort_settings" ,
			                              ( text ) =>
			{
				LoadFromCsv( text != null ? text.text : null );
				onLoaded.Call();
			} );
		}

		/// <summary>
		/// csv文字列よりテーブルを読み込みます.
		/// </summary>
		/// <param name="csv">csv文字列.</param>
		public static void LoadFromCsv( string csv )
		{
			// Null or blank input gives a zero-length table, so Items is non-null after any load
			// that reaches this method.
			if ( csv.IsNullOrWhiteSpace() == true )
			{
				mTable = new ClBattingRecordSortSettingsMst[ 0 ];
				return;
			}

			// RemoveEmptyEntries drops blank lines, so a trailing newline adds no row. No header
			// line is skipped: every non-blank line becomes a row.
			var lines = csv.Split( new char[]{ '\n' } , StringSplitOptions.RemoveEmptyEntries );

			mTable = new ClBattingRecordSortSettingsMst[ lines.Length ];
			for ( int i = 0 ; i < lines.Length ; i++ )
			{
				var values = lines[ i ].Split( new char[]{ ',' } );

				// Columns are read by position. A short line gets default values for its missing
				// columns instead of an exception.
				var BattingRecordSortType = values.ElementAtOrDefault( 0 ).ToEnumOrDefault<BATTING_RECORD_SORT_TYPE>();
				var SortTypeView = values.ElementAtOrDefault( 1 ).ToIntOrDefault();

				mTable[ i ] = new ClBattingRecordSortSettingsMst( BattingRecordSortType , SortTypeView );
			}
		}

		/// <summary>
		/// Null until one of the loaders has run.
		/// </summary>
		public static ClBattingRecordSortSettingsMst[] Items { get { return mTable; } }

		/// <summary>
		/// 文字列に変換します.
		/// </summary>
		/// <returns>文字列.</returns>
		public static new string ToString()
		{
			// Gives an empty string before any load as well as for an empty table.
			if ( mTable.IsNullOrEmpty() == true )
			{
				return string.Empty;
			}

			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}

		
		/// <summary>
		/// 検索 ClBattingRecordSortSettingsMst.BattingRecordSortType
		/// </summary>
		/// <returns>条件に合致した ClBattingRecordSortSettingsMst.</returns>
		public static ClBattingRecordSortSettingsMst FindAtBattingRecordSortType( this IList<ClBattingRecordSortSettingsMst> self , BATTING_RECORD_SORT_TYPE batting_record_sort_type )
		{
			return self.Find( c => c.BattingRecordSortType == batting_record_sort_type );
		}

		
		/// <summary>
		/// 検索 ClBattingRecordSortSettingsMst.SortTypeView
		/// </summary>
		/// <returns>条件に合致した ClBattingRecordSortSettingsMst.</returns>
		public static ClBattingRecordSortSettingsMst FindAtSortTypeView( this IList<ClBattingRecordSortSettingsMst> self , int sort_type_view )
		{
			return self.Find( c => c.SortTypeView == sort_type_view );
		}

		
		/// <summary>
		/// 全検索 ClBattingRecordSortSettingsMst.BattingRecordSortType
		/// </summary>
		/// <returns>条件に合致したすべての ClBattingRecordSortSettingsMst.</returns>
		public static ClBattingRecordSortSettingsMst[] FindAllAtBattingRecordSortType( this IList<ClBattingRecordSortSettingsMst> self , BATTING_RECORD_SORT_TYPE batting_record_sort_type )
		{
			return self.FindAll( c => c.BattingRecordSortType == batting_record_sort_type );
		}

		
		/// <summary>
		/// 全検索 ClBattingRecordSortSettingsMst.SortTypeView
		/// </summary>
		/// <returns>条件に合致したすべての ClBattingRecordSortSettingsMst.</returns>
		public static ClBattingRecordSortSettingsMst[] FindAllAtSortTypeView( this IList<ClBattingRecordSortSettingsMst> self , int sort_type_view )
		{
			return self.FindAll( c => c.SortTypeView == sort_type_view );
		}


		/// <summary>
		/// 検索 ClBattingRecordSortSettingsMst.BattingRecordSortType
		/// </summary>
		/// <returns>条件に合致した ClBattingRecordSortSettingsMst.</returns>
		public static ClBattingRecordSortSettingsMst Find( BATTING_RECORD_SORT_TYPE batting_record_sort_type )
		{
			// Array.Find returns the first match or null. Calling this before any load passes a
			// null array, which Array.Find rejects with ArgumentNullException.
			return Array.Find( mTable , c => c.BattingRecordSortType == batting_record_sort_type );
		}
	}
}
