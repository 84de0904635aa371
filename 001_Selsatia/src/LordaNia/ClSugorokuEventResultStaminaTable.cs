/*
 * Keeps the stamina effect rows in one static array, parsed from CSV lines of effect id, minimum
 * and maximum. The asset-bundle loader and the Resources loader both pass their text to
 * LoadFromCsv and then fire the optional callback. The only difference between them is what
 * happens on failure. The static Find gets a row by effect id from the stored array, while the
 * extensions can filter any row list by any one of the three columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
public static class ClSugorokuEventResultStaminaTable
{
	/// <summary>
	/// Null before the first load, so reading Items or calling Find before the load callback sees
	/// null.
	/// </summary>
	private static ClSugorokuEventResultStaminaMst[] mTable;

	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
		Loader.LoadAssetBundle<TextAsset>("Master/cl_sugoroku_event_result_stamina.csv", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		}, () =>
		{
			// A failed download still fires the callback, leaving the previous table in place, or
			// an empty one if none was loaded.
			if (mTable == null) { mTable = new ClSugorokuEventResultStaminaMst[0]; }
			onLoaded.Call();
		});
	}

	public static void LoadFromLocal(Action onLoaded = null)
	{
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_sugoroku_event_result_stamina", text =>
		{
			// A missing or null asset becomes an empty table here, whereas a failed asset-bundle
			// load keeps the previous rows.
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		});
	}

	public static void LoadFromCsv(string csv)
	{
		if (csv.IsNullOrWhiteSpace())
		{
			mTable = new ClSugorokuEventResultStaminaMst[0];
			return;
		}

// Lines are split only on '\n' and empty entries are dropped, so the row count equals the number
// of non-empty lines. For example, "1,10,20\n\n2,5,15\n" gives two rows.
string[] lines = csv.Split(new char[1]
		{
			'\n'
		}, StringSplitOptions.RemoveEmptyEntries);

		mTable = new ClSugorokuEventResultStaminaMst[lines.Length];

		for (var i = 0; i < lines.Length; i++)
		{
			var columns = lines[i].Split(',');
			
			// Columns are read by position and anything past the third is ignored. For example,
			// "3,10,20,99" gives id 3, min 10 and max 20.
			var effect_id = columns.ElementAtOrDefault(0).ToIntOrDefault();
			var effect_min = columns.ElementAtOrDefault(1).ToIntOrDefault();
			var effect_max = columns.ElementAtOrDefault(2).ToIntOrDefault();
			// The constructor stores min and max as given without comparing them.
			mTable[i] = new ClSugorokuEventResultStaminaMst(effect_id, effect_min, effect_max);
		}
	}

	/// <summary>
	/// Exposes the stored array itself, so changes to its elements are seen by Find and by every
	/// other caller.
	/// </summary>
	public static ClSugorokuEventResultStaminaMst[] Items { get { return mTable; } }

	public new static string ToString()
	{
		if (mTable.IsNullOrEmpty())
		{
			return string.Empty;
		}
		// Empty output both before loading and after loading empty text, so the two cases cannot
		// be told apart here.
		return mTable.Select(c => c.ToString()).ConcatWith("\n");
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuEventResultStaminaMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuEventResultStaminaMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuEventResultStaminaMst FindAtEffectId(this IList<ClSugorokuEventResultStaminaMst> self, int effect_id)
	{
		return self.Find(c => c.EffectId == effect_id);
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuEventResultStaminaMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuEventResultStaminaMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuEventResultStaminaMst FindAtEffectMin(this IList<ClSugorokuEventResultStaminaMst> self, int effect_min)
	{
		return self.Find(c => c.EffectMin == effect_min);
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuEventResultStaminaMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuEventResultStaminaMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuEventResultStaminaMst FindAtEffectMax(this IList<ClSugorokuEventResultStaminaMst> self, int effect_max)
	{
		return self.Find(c => c.EffectMax == effect_max);
	}

	public static ClSugorokuEventResultStaminaMst[] FindAllAtEffectId(this IList<ClSugorokuEventResultStaminaMst> self, int effect_id)
	{
		return self.FindAll(c => c.EffectId == effect_id);
	}

	public static ClSugorokuEventResultStaminaMst[] FindAllAtEffectMin(this IList<ClSugorokuEventResultStaminaMst> self, int effect_min)
	{
		return self.FindAll(c => c.EffectMin == effect_min);
	}

	public static ClSugorokuEventResultStaminaMst[] FindAllAtEffectMax(this IList<ClSugorokuEventResultStaminaMst> self, int effect_max)
	{
		return self.FindAll(c => c.EffectMax == effect_max);
	}

	public static ClSugorokuEventResultStaminaMst Find(int effect_id)
	{
		// Returns the first row with this effect id in file order, or null. Later duplicates are
		// reachable only through FindAllAtEffectId on Items.
		return Array.Find(mTable, c => c.EffectId == effect_id);
	}

}
}
