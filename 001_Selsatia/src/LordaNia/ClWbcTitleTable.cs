/*
 * Loads the title master as a static array of ClWbcTitleMst from an asset bundle, local Resources
 * or raw CSV text, then serves lookups by bulletin type or title. Each line gives column 0 as an
 * enum and column 1 as the raw title. Find searches the loaded table, while the FindAt/FindAllAt
 * extensions filter whatever list they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	public static class ClWbcTitleTable
	{
		/// <summary>
		/// Null until a load runs, so Find throws before then; each load assigns a fresh array.
		/// </summary>
		private static ClWbcTitleMst[] mTable;
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// A failed bundle load still calls onLoaded and leaves any earlier table unchanged, or sets an empty one.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_wbc_title.csv", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}, () =>
			{
				if (mTable == null) { mTable = new ClWbcTitleMst[]{}; }
				onLoaded.Call();
			});						
		}
		public static void LoadFromLocal(Action onLoaded = null)
		{
 			Loader.LoadResources<TextAsset>("LocalData/Master/cl_wbc_title", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});						
		}
		public static void LoadFromCsv(string csv)
		{
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClWbcTitleMst[]{};
				return;
			}
			
			var records = csv.Split(new []{'\n'}, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClWbcTitleMst[records.Length];
			for (var i = 0; i < records.Length; i++)
			{
				var record = records[i];
				// Commas are not escaped, so a title containing one is cut at the first comma and
				// the rest is ignored; with CRLF text the title keeps a trailing '\r'.
				var columns = record.Split(new []{','}, StringSplitOptions.None);
				{
					var id = columns.ElementAtOrDefault(0).ToEnumOrDefault<WBC_BULLETINS_TYPE>();
					var title = columns.ElementAtOrDefault(1);
					mTable[i] = new ClWbcTitleMst(id, title);
				}
			}
		}
		
		public static ClWbcTitleMst[] Items
		{
			get { return mTable; }
		}
		
		public static string ToString()
		{
			if (mTable.IsNullOrEmpty())
				return string.Empty;
			
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		
		public static ClWbcTitleMst FindAtId(this IList<ClWbcTitleMst> self, WBC_BULLETINS_TYPE id)
		{
			return self.Find(c => c.Id == id);
		}
		
		public static ClWbcTitleMst FindAtTitle(this IList<ClWbcTitleMst> self, string title)
		{
			return self.Find(c => c.Title == title);
		}
		
		public static ClWbcTitleMst[] FindAllAtId(this IList<ClWbcTitleMst> self, WBC_BULLETINS_TYPE id)
		{
			return self.FindAll(c => c.Id == id);
		}
		
		public static ClWbcTitleMst[] FindAllAtTitle(this IList<ClWbcTitleMst> self, string title)
		{
			return self.FindAll(c => c.Title == title);
		}
		
		/// <summary>
		/// With duplicate ids the earliest line wins; no match gives null.
		/// </summary>
		public static ClWbcTitleMst Find(WBC_BULLETINS_TYPE id)
		{
			return Array.Find(mTable, c => c.Id == id);
		}
	}
}
