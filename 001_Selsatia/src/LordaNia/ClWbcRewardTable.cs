/*
 * Keeps the reward master as one static array, rebuilt from CSV text supplied by an asset bundle,
 * by local Resources, or directly through LoadFromCsv. Each line becomes one ClWbcRewardMst, with
 * columns converted to ints, enums or raw strings by position. After a load, callers read Items
 * and either call Find for an id or pass the array to one of the FindAt/FindAllAt extensions,
 * which filter any list of rows on a single field. Before any load, mTable is null, so Items
 * returns null and Find throws from Array.Find.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
	public static class ClWbcRewardTable
	{
		/// <summary>
		/// Replaced wholesale on every LoadFromCsv; arrays handed out earlier by Items are not
		/// updated.
		/// </summary>
		private static ClWbcRewardMst[] mTable;
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// A failed bundle load still calls onLoaded, and the previous table, or an empty one, is left in place.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_wbc_reward.csv", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}, () =>
			{
				if (mTable == null) { mTable = new ClWbcRewardMst[]{}; }
				onLoaded.Call();
			});						
		}
		public static void LoadFromLocal(Action onLoaded = null)
		{
 			// Unlike the bundle path, no failure callback is passed here; a null asset still gives
 			// an empty table through LoadFromCsv.
 			Loader.LoadResources<TextAsset>("LocalData/Master/cl_wbc_reward", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});						
		}
		public static void LoadFromCsv(string csv)
		{
			if (csv.IsNullOrWhiteSpace())
			{
				mTable = new ClWbcRewardMst[]{};
				return;
			}
			
			// Splitting on '\n' alone drops blank lines but leaves a '\r' at the end of each line
			// of CRLF text, so it stays in the last column read. Every non-empty line, the first
			// included, becomes a row; there is no header skip.
			var records = csv.Split(new []{'\n'}, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClWbcRewardMst[records.Length];
			for (var i = 0; i < records.Length; i++)
			{
				var record = records[i];
				// No quoting is handled: a title such as "Gold, Silver" splits in two, so unit
				// receives " Silver" and the line's real unit column is ignored.
				var columns = record.Split(new []{','}, StringSplitOptions.None);
				{
					// ElementAtOrDefault gives null for a missing column, so a short line such as
					// "7,1" still yields a row with id 7 and every later field converted from
					// null.
					var id = columns.ElementAtOrDefault(0).ToIntOrDefault();
					var reward_type = columns.ElementAtOrDefault(1).ToEnumOrDefault<WBC_REWARD_TYPE>();
					var record_type = columns.ElementAtOrDefault(2).ToEnumOrDefault<WBC_RECORD_TYPE>();
					var rank_type = columns.ElementAtOrDefault(3).ToEnumOrDefault<WBC_RANK_TYPE>();
					var present_type = columns.ElementAtOrDefault(4).ToEnumOrDefault<PRESENT_TYPE>();
					var amount = columns.ElementAtOrDefault(5).ToIntOrDefault();
					var victory_count = columns.ElementAtOrDefault(6).ToIntOrDefault();
					var title = columns.ElementAtOrDefault(7);
					var unit = columns.ElementAtOrDefault(8);
					mTable[i] = new ClWbcRewardMst(id, reward_type, record_type, rank_type, present_type, amount, victory_count, title, unit);
				}
			}
		}
		
		public static ClWbcRewardMst[] Items
		{
			get { return mTable; }
		}
		
		public static string ToString()
		{
			if (mTable.IsNullOrEmpty())
				return string.Empty;
			
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		
		/// <summary>
		/// Each FindAt/FindAllAt pair filters the list passed in, not mTable, on one field; pass
		/// Items to search the loaded table. String fields compare by value through ==.
		/// </summary>
		public static ClWbcRewardMst FindAtId(this IList<ClWbcRewardMst> self, int id)
		{
			return self.Find(c => c.Id == id);
		}
		
		public static ClWbcRewardMst FindAtRewardType(this IList<ClWbcRewardMst> self, WBC_REWARD_TYPE reward_type)
		{
			return self.Find(c => c.RewardType == reward_type);
		}
		
		public static ClWbcRewardMst FindAtRecordType(this IList<ClWbcRewardMst> self, WBC_RECORD_TYPE record_type)
		{
			return self.Find(c => c.RecordType == record_type);
		}
		
		public static ClWbcRewardMst FindAtRankType(this IList<ClWbcRewardMst> self, WBC_RANK_TYPE rank_type)
		{
			return self.Find(c => c.RankType == rank_type);
		}
		
		public static ClWbcRewardMst FindAtPresentType(this IList<ClWbcRewardMst> self, PRESENT_TYPE present_type)
		{
			return self.Find(c => c.PresentType == present_type);
		}
		
		public static ClWbcRewardMst FindAtAmount(this IList<ClWbcRewardMst> self, int amount)
		{
			return self.Find(c => c.Amount == amount);
		}
		
		public static ClWbcRewardMst FindAtVictoryCount(this IList<ClWbcRewardMst> self, int victory_count)
		{
			return self.Find(c => c.VictoryCount == victory_count);
		}
		
		public static ClWbcRewardMst FindAtTitle(this IList<ClWbcRewardMst> self, string title)
		{
			return self.Find(c => c.Title == title);
		}
		
		public static ClWbcRewardMst FindAtUnit(this IList<ClWbcRewardMst> self, string unit)
		{
			return self.Find(c => c.Unit == unit);
		}
		
		public static ClWbcRewardMst[] FindAllAtId(this IList<ClWbcRewardMst> self, int id)
		{
			return self.FindAll(c => c.Id == id);
		}
		
		public static ClWbcRewardMst[] FindAllAtRewardType(this IList<ClWbcRewardMst> self, WBC_REWARD_TYPE reward_type)
		{
			return self.FindAll(c => c.RewardType == reward_type);
		}
		
		public static ClWbcRewardMst[] FindAllAtRecordType(this IList<ClWbcRewardMst> self, WBC_RECORD_TYPE record_type)
		{
			return self.FindAll(c => c.RecordType == record_type);
		}
		
		public static ClWbcRewardMst[] FindAllAtRankType(this IList<ClWbcRewardMst> self, WBC_RANK_TYPE rank_type)
		{
			return self.FindAll(c => c.RankType == rank_type);
		}
		
		public static ClWbcRewardMst[] FindAllAtPresentType(this IList<ClWbcRewardMst> self, PRESENT_TYPE present_type)
		{
			return self.FindAll(c => c.PresentType == present_type);
		}
		
		public static ClWbcRewardMst[] FindAllAtAmount(this IList<ClWbcRewardMst> self, int amount)
		{
			return self.FindAll(c => c.Amount == amount);
		}
		
		public static ClWbcRewardMst[] FindAllAtVictoryCount(this IList<ClWbcRewardMst> self, int victory_count)
		{
			return self.FindAll(c => c.VictoryCount == victory_count);
		}
		
		public static ClWbcRewardMst[] FindAllAtTitle(this IList<ClWbcRewardMst> self, string title)
		{
			return self.FindAll(c => c.Title == title);
		}
		
		public static ClWbcRewardMst[] FindAllAtUnit(this IList<ClWbcRewardMst> self, string unit)
		{
			return self.FindAll(c => c.Unit == unit);
		}
		
		/// <summary>
		/// Array.Find returns the first row in file order with this id, or null when none matches.
		/// </summary>
		public static ClWbcRewardMst Find(int id)
		{
			return Array.Find(mTable, c => c.Id == id);
		}
	}
}
