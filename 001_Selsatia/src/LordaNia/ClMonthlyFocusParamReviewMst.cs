/*
 * Keeps the monthly focus parameter review master, where each row links a MONTHLY_RANK_TYPE to an
 * integer required rate and a review string. ClMonthlyFocusParamReviewTable fills one static array
 * from CSV text through LoadFromCsv, which either loader reaches. The array is exposed through
 * Items and the rank lookup Find. The FindAt and FindAllAt extensions filter any row list by one
 * column compared for equality.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	[Serializable]
	public sealed class ClMonthlyFocusParamReviewMst
	{
		public ClMonthlyFocusParamReviewMst(){}
		
		public ClMonthlyFocusParamReviewMst(
			MONTHLY_RANK_TYPE rank,
			int need_param_rate,
			string param_review
		)
		{
			_rank = rank;
			_needParamRate = need_param_rate;
			_paramReview = param_review;
		}

		[SerializeField]
		private MONTHLY_RANK_TYPE _rank;
		public MONTHLY_RANK_TYPE Rank{ get{ return _rank;} }
		
		[SerializeField]
		private int _needParamRate;
		public int NeedParamRate{ get{ return _needParamRate;} }
		
		[SerializeField]
		private string _paramReview;
		public string ParamReview{ get{ return _paramReview;} }
		

		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
	
	public static class ClMonthlyFocusParamReviewTable
	{

		private static ClMonthlyFocusParamReviewMst[] mTable;

		/// <summary>
		/// Works like the other tables: null asset text gives an empty table, and a load error only
		/// supplies an empty array when none exists yet.
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			Loader.LoadAssetBundle<TextAsset>(
				"Master/cl_monthly_focus_param_review.csv",
				onLoad: text => {
						LoadFromCsv(text != null ? text.text : null);
					onLoaded.Call();
				},
				onError: () => {
					if( mTable == null ) { mTable = new ClMonthlyFocusParamReviewMst[]{}; }
					onLoaded.Call();
				}
			);
		}

		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>(
				"LocalData/Master/cl_monthly_focus_param_review",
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
				mTable = new ClMonthlyFocusParamReviewMst[]{};
				return;
			}
			var datas = csv.Split( new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries );

			mTable = new ClMonthlyFocusParamReviewMst[datas.Length];
			for( int i = 0; i < datas.Length; i++ )
			{
				// The review text must not contain a comma. For "1,80,good, steady", only the
				// first three cells are read, so the review is stored as "good" and the rest is
				// dropped.
				var cells = datas[i].Split( new char[]{','}, StringSplitOptions.None );

				var rank = cells.ElementAtOrDefault(0).ToEnumOrDefault<MONTHLY_RANK_TYPE>(0);
				var need_param_rate = cells.ElementAtOrDefault(1).ToIntOrDefault(0);
				// Kept as read. A line with only two cells leaves the review null, not empty.
				var param_review = cells.ElementAtOrDefault(2);

				mTable[i] = new ClMonthlyFocusParamReviewMst(
					rank,
					need_param_rate,
					param_review
				);
			}
		}
		
		public static ClMonthlyFocusParamReviewMst[] Items
		{
			get{ return mTable; }
		}

		public static string ToString()
		{
			return mTable.IsNullOrEmpty() ? string.Empty : string.Join( "\n", mTable.Select( c => c.ToString() ).ToArray() );
		}

		
		public static ClMonthlyFocusParamReviewMst FindAtRank( this IList<ClMonthlyFocusParamReviewMst> self, MONTHLY_RANK_TYPE rank )
		{
			return self.Find( c => c.Rank == rank );
		}

		public static ClMonthlyFocusParamReviewMst FindAtNeedParamRate( this IList<ClMonthlyFocusParamReviewMst> self, int need_param_rate )
		{
			return self.Find( c => c.NeedParamRate == need_param_rate );
		}

		/// <summary>
		/// == gives an exact, case-sensitive match. Passing null finds rows whose review was
		/// missing from the CSV.
		/// </summary>
		public static ClMonthlyFocusParamReviewMst FindAtParamReview( this IList<ClMonthlyFocusParamReviewMst> self, string param_review )
		{
			return self.Find( c => c.ParamReview == param_review );
		}

		
		public static ClMonthlyFocusParamReviewMst[] FindAllAtRank( this IList<ClMonthlyFocusParamReviewMst> self, MONTHLY_RANK_TYPE rank )
		{
			return self.FindAll( c => c.Rank == rank );
		}

		public static ClMonthlyFocusParamReviewMst[] FindAllAtNeedParamRate( this IList<ClMonthlyFocusParamReviewMst> self, int need_param_rate )
		{
			return self.FindAll( c => c.NeedParamRate == need_param_rate );
		}

		public static ClMonthlyFocusParamReviewMst[] FindAllAtParamReview( this IList<ClMonthlyFocusParamReviewMst> self, string param_review )
		{
			return self.FindAll( c => c.ParamReview == param_review );
		}

		/// <summary>
		/// Returns the first row in file order with the given rank, or null if none matches.
		/// Array.Find throws ArgumentNullException while mTable is still null before any load.
		/// </summary>
		public static ClMonthlyFocusParamReviewMst Find( MONTHLY_RANK_TYPE rank )
		{
			return System.Array.Find( mTable, c => c.Rank == rank  );
		}
	}
}
