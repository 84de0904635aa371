/*
 * Keeps the clear-rank master rows in one static array, filled from CSV text that comes from an
 * asset bundle, from local Resources, or straight from a caller through LoadFromCsv. Both loaders
 * pass the text to LoadFromCsv, which replaces the whole array, and then fire the optional
 * callback, so lookups should wait until that callback has run. Items and the static Find read the
 * shared array. The FindAt and FindAll extensions search any list of rows, such as Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
public static class ClSugorokuClearRankTable
{
	/// <summary>
	/// Null until something assigns it; LoadFromCsv always builds a new array instead of appending,
	/// so each parse discards the earlier rows.
	/// </summary>
	private static ClSugorokuClearRankMst[] mTable;

	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
		Loader.LoadAssetBundle<TextAsset>("Master/cl_sugoroku_clear_rank.csv", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		}, () =>
		{
			// A failed load still calls back but leaves the table as it was, which is empty if
			// nothing was loaded before.
			if (mTable == null) { mTable = new ClSugorokuClearRankMst[0]; }
			onLoaded.Call();
		});
	}

	public static void LoadFromLocal(Action onLoaded = null)
	{
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_sugoroku_clear_rank", text =>
		{
			// A null asset is parsed as empty input and clears the table, while the asset-bundle
			// failure path keeps any rows loaded earlier.
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		});
	}

	public static void LoadFromCsv(string csv)
	{
		if (csv.IsNullOrWhiteSpace())
		{
			mTable = new ClSugorokuClearRankMst[0];
			return;
		}

// Every non-empty line becomes a row, including a header line if the text has one. A line of only
// spaces is not removed and parses to default values. With CRLF text, each line keeps a trailing
// '\r' on its last column.
string[] lines = csv.Split(new char[1]
		{
			'\n'
		}, StringSplitOptions.RemoveEmptyEntries);

		mTable = new ClSugorokuClearRankMst[lines.Length];

		for (var i = 0; i < lines.Length; i++)
		{
			var columns = lines[i].Split(',');
			
			// Missing columns come back as null from ElementAtOrDefault. For example, "2,150"
			// gives "2" and "150" and a null third column, which is what exp_rate is parsed from.
			var clear_rank = columns.ElementAtOrDefault(0).ToEnumOrDefault(default(SUGOROKU_CLEAR_RANK));
			var get_exp = columns.ElementAtOrDefault(1).ToIntOrDefault();
			var exp_rate = columns.ElementAtOrDefault(2).ToIntOrDefault();
			mTable[i] = new ClSugorokuClearRankMst(clear_rank, get_exp, exp_rate);
		}
	}

	public static ClSugorokuClearRankMst[] Items { get { return mTable; } }

	public new static string ToString()
	{
		if (mTable.IsNullOrEmpty())
		{
			return string.Empty;
		}
		return mTable.Select(c => c.ToString()).ConcatWith("\n");
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuClearRankMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuClearRankMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuClearRankMst FindAtClearRank(this IList<ClSugorokuClearRankMst> self, SUGOROKU_CLEAR_RANK clear_rank)
	{
		return self.Find(c => c.ClearRank == clear_rank);
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuClearRankMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuClearRankMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuClearRankMst FindAtGetExp(this IList<ClSugorokuClearRankMst> self, int get_exp)
	{
		return self.Find(c => c.GetExp == get_exp);
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuClearRankMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuClearRankMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuClearRankMst FindAtExpRate(this IList<ClSugorokuClearRankMst> self, int exp_rate)
	{
		return self.Find(c => c.ExpRate == exp_rate);
	}

	public static ClSugorokuClearRankMst[] FindAllAtClearRank(this IList<ClSugorokuClearRankMst> self, SUGOROKU_CLEAR_RANK clear_rank)
	{
		return self.FindAll(c => c.ClearRank == clear_rank);
	}

	public static ClSugorokuClearRankMst[] FindAllAtGetExp(this IList<ClSugorokuClearRankMst> self, int get_exp)
	{
		return self.FindAll(c => c.GetExp == get_exp);
	}

	public static ClSugorokuClearRankMst[] FindAllAtExpRate(this IList<ClSugorokuClearRankMst> self, int exp_rate)
	{
		return self.FindAll(c => c.ExpRate == exp_rate);
	}

	public static ClSugorokuClearRankMst Find(SUGOROKU_CLEAR_RANK clear_rank)
	{
		// Returns the first matching row in file order, or null if there is none, so a duplicate
		// rank later in the file is never returned here. Array.Find throws if mTable is still null
		// because no load has run.
		return Array.Find(mTable, c => c.ClearRank == clear_rank);
	}

}
}
