/*
 * Keeps the monthly focus batter master, where each row pairs a MONTHLY_RANK_TYPE with two integer
 * columns. ClMonthlyFocusBatterTable parses CSV text into one shared static array the same way the
 * mission trigger table does: each non-empty line becomes a row, and cells are converted with 0 as
 * the fallback. Besides the column filters over any row list, Find looks up a rank directly in the
 * loaded array, so a load must have run first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	[Serializable]
	public sealed class ClMonthlyFocusBatterMst
	{
		public ClMonthlyFocusBatterMst(){}
		
		public ClMonthlyFocusBatterMst(
			MONTHLY_RANK_TYPE rank,
			int batting_rate,
			int homerun
		)
		{
			_rank = rank;
			_battingRate = batting_rate;
			_homerun = homerun;
		}

		[SerializeField]
		private MONTHLY_RANK_TYPE _rank;
		public MONTHLY_RANK_TYPE Rank{ get{ return _rank;} }
		
		[SerializeField]
		private int _battingRate;
		public int BattingRate{ get{ return _battingRate;} }
		
		[SerializeField]
		private int _homerun;
		public int Homerun{ get{ return _homerun;} }
		

		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
	
	public static class ClMonthlyFocusBatterTable
	{

		/// <summary>
		/// Null until a load runs. Each successful parse replaces it with a new array.
		/// </summary>
		private static ClMonthlyFocusBatterMst[] mTable;

		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>(
				"Master/cl_monthly_focus_batter.csv",
				onLoad: text => {
						LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				},
				onError: () => {
					if( mTable == null ) { mTable = new ClMonthlyFocusBatterMst[]{}; }
					onLoaded.Call();
				}
			);
		}

		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>(
				"LocalData/Master/cl_monthly_focus_batter",
				onLoad: text => {
						LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				}
			);
		}

		public static void LoadFromCsv( string csv )
		{
			if( csv.IsNullOrWhiteSpace() )
			{
				mTable = new ClMonthlyFocusBatterMst[]{};
				return;
			}
			var datas = csv.Split( new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries );

			mTable = new ClMonthlyFocusBatterMst[datas.Length];
			for( int i = 0; i < datas.Length; i++ )
			{
				// The line "2,310" gives only two cells, so homerun sends null from
				// ElementAtOrDefault to the converter, with fallback 0.
				var cells = datas[i].Split( new char[]{','}, StringSplitOptions.None );

				var rank = cells.ElementAtOrDefault(0).ToEnumOrDefault<MONTHLY_RANK_TYPE>(0);
				var batting_rate = cells.ElementAtOrDefault(1).ToIntOrDefault(0);
				var homerun = cells.ElementAtOrDefault(2).ToIntOrDefault(0);

				mTable[i] = new ClMonthlyFocusBatterMst(
					rank,
					batting_rate,
					homerun
				);
			}
		}
		
		/// <summary>
		/// Returns the live array, so edits to it are seen by Find and every other caller.
		/// </summary>
		public static ClMonthlyFocusBatterMst[] Items
		{
			get{ return mTable; }
		}

		public static string ToString()
		{
			return mTable.IsNullOrEmpty() ? string.Empty : string.Join( "\n", mTable.Select( c => c.ToString() ).ToArray() );
		}

		
		public static ClMonthlyFocusBatterMst FindAtRank( this IList<ClMonthlyFocusBatterMst> self, MONTHLY_RANK_TYPE rank )
		{
			return self.Find( c => c.Rank == rank );
		}

		public static ClMonthlyFocusBatterMst FindAtBattingRate( this IList<ClMonthlyFocusBatterMst> self, int batting_rate )
		{
			return self.Find( c => c.BattingRate == batting_rate );
		}

		public static ClMonthlyFocusBatterMst FindAtHomerun( this IList<ClMonthlyFocusBatterMst> self, int homerun )
		{
			return self.Find( c => c.Homerun == homerun );
		}

		
		public static ClMonthlyFocusBatterMst[] FindAllAtRank( this IList<ClMonthlyFocusBatterMst> self, MONTHLY_RANK_TYPE rank )
		{
			return self.FindAll( c => c.Rank == rank );
		}

		public static ClMonthlyFocusBatterMst[] FindAllAtBattingRate( this IList<ClMonthlyFocusBatterMst> self, int batting_rate )
		{
			return self.FindAll( c => c.BattingRate == batting_rate );
		}

		public static ClMonthlyFocusBatterMst[] FindAllAtHomerun( this IList<ClMonthlyFocusBatterMst> self, int homerun )
		{
			return self.FindAll( c => c.Homerun == homerun );
		}

		/// <summary>
		/// Reads mTable directly instead of taking a list. Array.Find returns the first row in file
		/// order with a matching rank, or null if there is none. It throws ArgumentNullException if
		/// no load has set mTable yet.
		/// </summary>
		public static ClMonthlyFocusBatterMst Find( MONTHLY_RANK_TYPE rank )
		{
			return System.Array.Find( mTable, c => c.Rank == rank  );
		}
	}
}
