/*
 * Keeps the combo master rows in one static array, parsed from two-column CSV lines of count and
 * rate. The asset-bundle and Resources loaders both pass their text to LoadFromCsv and then fire
 * the optional callback, and LoadFromCsv replaces the whole array on each call. The static Find
 * looks up a row by combo count in the stored array, while the extensions search any list of rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
public static class ClSugorokuComboTable
{
	/// <summary>
	/// Null until the first load or parse; Items returns this same array rather than a copy.
	/// </summary>
	private static ClSugorokuComboMst[] mTable;

	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
		Loader.LoadAssetBundle<TextAsset>("Master/cl_sugoroku_combo.csv", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		}, () =>
		{
			// On failure this still calls back but keeps the previous table, which is empty if none
			// was ever loaded.
			if (mTable == null) { mTable = new ClSugorokuComboMst[0]; }
			onLoaded.Call();
		});
	}

	public static void LoadFromLocal(Action onLoaded = null)
	{
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_sugoroku_combo", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		});
	}

	public static void LoadFromCsv(string csv)
	{
		if (csv.IsNullOrWhiteSpace())
		{
			mTable = new ClSugorokuComboMst[0];
			return;
		}

// Each non-empty line becomes one row in file order. For example, "5,120\n10,150" yields two rows,
// (5,120) and (10,150), and a trailing newline adds no empty row.
string[] lines = csv.Split(new char[1]
		{
			'\n'
		}, StringSplitOptions.RemoveEmptyEntries);

		mTable = new ClSugorokuComboMst[lines.Length];

		for (var i = 0; i < lines.Length; i++)
		{
			var columns = lines[i].Split(',');
			
			// A line with a single value, such as "5", leaves combo_rate to be parsed from a null
			// column.
			var combo_count = columns.ElementAtOrDefault(0).ToIntOrDefault();
			var combo_rate = columns.ElementAtOrDefault(1).ToIntOrDefault();
			mTable[i] = new ClSugorokuComboMst(combo_count, combo_rate);
		}
	}

	public static ClSugorokuComboMst[] Items { get { return mTable; } }

	public new static string ToString()
	{
		if (mTable.IsNullOrEmpty())
		{
			return string.Empty;
		}
		// Writes one line per row using each row's ToString, and returns an empty string before
		// loading or when the table is empty.
		return mTable.Select(c => c.ToString()).ConcatWith("\n");
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuComboMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuComboMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuComboMst FindAtComboCount(this IList<ClSugorokuComboMst> self, int combo_count)
	{
		return self.Find(c => c.ComboCount == combo_count);
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuComboMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuComboMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuComboMst FindAtComboRate(this IList<ClSugorokuComboMst> self, int combo_rate)
	{
		return self.Find(c => c.ComboRate == combo_rate);
	}

	public static ClSugorokuComboMst[] FindAllAtComboCount(this IList<ClSugorokuComboMst> self, int combo_count)
	{
		return self.FindAll(c => c.ComboCount == combo_count);
	}

	public static ClSugorokuComboMst[] FindAllAtComboRate(this IList<ClSugorokuComboMst> self, int combo_rate)
	{
		return self.FindAll(c => c.ComboRate == combo_rate);
	}

	public static ClSugorokuComboMst Find(int combo_count)
	{
		// An exact match on count only: with rows for 5 and 10, a count of 7 returns null rather
		// than the nearer row. Throws if mTable is still null.
		return Array.Find(mTable, c => c.ComboCount == combo_count);
	}

}
}
