/*
 * Holds one static array of tutorial team rows parsed from a one-column CSV master, read either
 * from an asset bundle or from local Resources. Both loaders hand the text to LoadFromCsv, which
 * rebuilds mTable, and then call onLoaded, so lookups through Items or Find make sense only after
 * that callback. Until a load has run, mTable is null: Items returns null and Find throws, because
 * Array.Find rejects a null array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	public static class ClTutorialTeamInfoTable
	{
		/// <summary>
		/// Null before the first load; each LoadFromCsv call swaps in a new array, so an array
		/// taken earlier from Items keeps the old rows.
		/// </summary>
		private static ClTutorialTeamInfoMst[] mTable;
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// The failure callback still calls onLoaded, so startup keeps going. The old table is
			// kept, which is empty if nothing was loaded yet.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_team_info.csv", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}, () =>
			{
				if (mTable == null) { mTable = new ClTutorialTeamInfoMst[]{}; }
				onLoaded.Call();
			});						
		}
		public static void LoadFromLocal(Action onLoaded = null)
		{
 			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_team_info", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});						
		}
		public static void LoadFromCsv(string csv)
		{
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTutorialTeamInfoMst[]{};
				return;
			}
			
			var records = csv.Split(new []{'\n'}, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClTutorialTeamInfoMst[records.Length];
			for (var i = 0; i < records.Length; i++)
			{
				var record = records[i];
				var columns = record.Split(new []{','}, StringSplitOptions.None);
				{
					// Only column 0 is read; any further columns on the line are ignored.
					var real_team_id = columns.ElementAtOrDefault(0).ToIntOrDefault();
					mTable[i] = new ClTutorialTeamInfoMst(real_team_id);
				}
			}
		}
		
		public static ClTutorialTeamInfoMst[] Items
		{
			get { return mTable; }
		}
		
		public static string ToString()
		{
			if (mTable.IsNullOrEmpty())
				return string.Empty;
			
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		
		public static ClTutorialTeamInfoMst FindAtRealTeamId(this IList<ClTutorialTeamInfoMst> self, int real_team_id)
		{
			return self.Find(c => c.RealTeamId == real_team_id);
		}
		
		public static ClTutorialTeamInfoMst[] FindAllAtRealTeamId(this IList<ClTutorialTeamInfoMst> self, int real_team_id)
		{
			return self.FindAll(c => c.RealTeamId == real_team_id);
		}
		
		public static ClTutorialTeamInfoMst Find(int real_team_id)
		{
			return Array.Find(mTable, c => c.RealTeamId == real_team_id);
		}
	}
}
