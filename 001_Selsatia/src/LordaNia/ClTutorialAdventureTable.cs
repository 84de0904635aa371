/*
 * Holds the tutorial adventure rows in one static array. A loader fetches CSV text from an asset
 * bundle or from local resources. LoadFromCsv turns each line into a ClTutorialAdventureMst and
 * replaces the array. Items hands the array out for the Find helpers to search by TutorialId,
 * AdvId or IsSet. The array stays null until a load has run, so Items gives nothing usable before
 * then.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	public static class ClTutorialAdventureTable
	{
		private static ClTutorialAdventureMst[] mTable;

		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// If the bundle fails to load, onLoaded still runs but mTable is left as it was, which
			// is empty if nothing has loaded yet.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_adventure.csv", text => { LoadFromCsv((text != null) ? text.text : null); onLoaded.Call(); },
				() => { if(mTable == null) { mTable = new ClTutorialAdventureMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// Unlike LoadFromAssetBundle, this passes no failure callback, so onLoaded is called only
		/// from the success path. Null text is passed on, and LoadFromCsv's whitespace check
		/// decides what happens to it.
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_adventure", text => { LoadFromCsv((text != null) ? text.text : null); onLoaded.Call(); });
		}

		// CSVを読む
		public static void LoadFromCsv(string csv)
		{
			if(csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTutorialAdventureMst[0];
				return;
			}
		
			// Empty lines are dropped and no header line is skipped, so every remaining line
			// becomes a row. A line "a,b" yields two fields, and ElementAtOrDefault gives null for
			// the third column, IsSet.
			var record_csvs = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClTutorialAdventureMst[record_csvs.Length];
			for(var i = 0; i < record_csvs.Length; i++)
			{
				var field_csvs = record_csvs[i].Split(',');
				var tutorial_id = field_csvs.ElementAtOrDefault(0).ToEnumOrDefault<TUTORIAL_ID>();
				var adv_id = field_csvs.ElementAtOrDefault(1);
				var is_set = field_csvs.ElementAtOrDefault(2).ToIntOrDefault();
				mTable[i] =  new ClTutorialAdventureMst(tutorial_id, adv_id, is_set);
			}
		}

		/// <summary>
		/// Returns the stored array itself, which is null before any load, so writing into it
		/// changes the shared table.
		/// </summary>
		public static ClTutorialAdventureMst[] Items { get { return mTable; } }

		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		// 指定した列のデータを取得する
		public static ClTutorialAdventureMst FindAtTutorialId(this IList<ClTutorialAdventureMst> self, TUTORIAL_ID tutorial_id)
		{
			// Declared on IList so it works on Items or on any filtered list of rows. The FindAll
			// forms below return every match as an array.
			return self.Find(c => c.TutorialId == tutorial_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialAdventureMst FindAtAdvId(this IList<ClTutorialAdventureMst> self, string adv_id)
		{
			return self.Find(c => c.AdvId == adv_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialAdventureMst FindAtIsSet(this IList<ClTutorialAdventureMst> self, int is_set)
		{
			return self.Find(c => c.IsSet == is_set);
		}

		// 指定した列のデータを取得する
		public static ClTutorialAdventureMst[] FindAllAtTutorialId(this IList<ClTutorialAdventureMst> self, TUTORIAL_ID tutorial_id)
		{
			return self.FindAll(c => c.TutorialId == tutorial_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialAdventureMst[] FindAllAtAdvId(this IList<ClTutorialAdventureMst> self, string adv_id)
		{
			return self.FindAll(c => c.AdvId == adv_id);
		}

		// 指定した列のデータを取得する
		public static ClTutorialAdventureMst[] FindAllAtIsSet(this IList<ClTutorialAdventureMst> self, int is_set)
		{
			return self.FindAll(c => c.IsSet == is_set);
		}
	}
}
