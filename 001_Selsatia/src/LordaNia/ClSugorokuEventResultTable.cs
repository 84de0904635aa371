/*
 * Keeps the event-result master rows in one static array, parsed from CSV lines of result id,
 * effect type and effect id. Both loaders pass their text to LoadFromCsv and then call the
 * optional callback, and each parse replaces the array. Unlike the sibling tables, this one has no
 * static key lookup, so callers search Items with the FindAt and FindAll extensions, for example
 * by result id or by effect type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
public static class ClSugorokuEventResultTable
{
	/// <summary>
	/// Null until a load or parse assigns it, and replaced as a whole on each parse.
	/// </summary>
	private static ClSugorokuEventResultMst[] mTable;

	public static void LoadFromAssetBundle(Action onLoaded = null)
	{
		Loader.LoadAssetBundle<TextAsset>("Master/cl_sugoroku_event_result.csv", text =>
		{
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		}, () =>
		{
			// The failure path calls back without touching the table unless null, so Items may be empty
			// afterwards.
			if (mTable == null) { mTable = new ClSugorokuEventResultMst[0]; }
			onLoaded.Call();
		});
	}

	public static void LoadFromLocal(Action onLoaded = null)
	{
		Loader.LoadResources<TextAsset>("LocalData/Master/cl_sugoroku_event_result", text =>
		{
			// Null text is treated like empty CSV and clears the table.
			LoadFromCsv(text != null ? text.text : null);
			onLoaded.Call();
		});
	}

	public static void LoadFromCsv(string csv)
	{
		if (csv.IsNullOrWhiteSpace())
		{
			mTable = new ClSugorokuEventResultMst[0];
			return;
		}

// Each non-empty line becomes a row, whitespace-only lines included, and line order is kept, which
// decides which row the FindAt extensions return first.
string[] lines = csv.Split(new char[1]
		{
			'\n'
		}, StringSplitOptions.RemoveEmptyEntries);

		mTable = new ClSugorokuEventResultMst[lines.Length];

		for (var i = 0; i < lines.Length; i++)
		{
			var columns = lines[i].Split(',');
			
			var result_id = columns.ElementAtOrDefault(0).ToIntOrDefault();
			// The middle column goes through ToEnumOrDefault with the enum's default value as
			// fallback.
			var event_type = columns.ElementAtOrDefault(1).ToEnumOrDefault(default(SUGOROKU_EVENT_EFFECT_TYPE));
			var effect_id = columns.ElementAtOrDefault(2).ToIntOrDefault();
			// With CRLF text the effect id column keeps a trailing '\r' before it is parsed.
			mTable[i] = new ClSugorokuEventResultMst(result_id, event_type, effect_id);
		}
	}

	public static ClSugorokuEventResultMst[] Items { get { return mTable; } }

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
        /// 最初に見つかった該当<see cref="ClSugorokuEventResultMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuEventResultMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuEventResultMst FindAtResultId(this IList<ClSugorokuEventResultMst> self, int result_id)
	{
		return self.Find(c => c.ResultId == result_id);
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuEventResultMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuEventResultMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuEventResultMst FindAtEventType(this IList<ClSugorokuEventResultMst> self, SUGOROKU_EVENT_EFFECT_TYPE event_type)
	{
		// Several results can share one effect type, and this returns only the first in file
		// order; FindAllAtEventType returns all of them.
		return self.Find(c => c.EventType == event_type);
	}

	/// 最初に見つかった該当項目を返します。
        /// <summary>
        /// 最初に見つかった該当<see cref="ClSugorokuEventResultMst"/>。
        /// </summary>
        /// <returns>該当するアイテムが見つかった場合はその<see cref="ClSugorokuEventResultMst"/>。見つからなかった場合はnull。</returns>
	public static ClSugorokuEventResultMst FindAtEffectId(this IList<ClSugorokuEventResultMst> self, int effect_id)
	{
		return self.Find(c => c.EffectId == effect_id);
	}

	public static ClSugorokuEventResultMst[] FindAllAtResultId(this IList<ClSugorokuEventResultMst> self, int result_id)
	{
		return self.FindAll(c => c.ResultId == result_id);
	}

	public static ClSugorokuEventResultMst[] FindAllAtEventType(this IList<ClSugorokuEventResultMst> self, SUGOROKU_EVENT_EFFECT_TYPE event_type)
	{
		return self.FindAll(c => c.EventType == event_type);
	}

	public static ClSugorokuEventResultMst[] FindAllAtEffectId(this IList<ClSugorokuEventResultMst> self, int effect_id)
	{
		return self.FindAll(c => c.EffectId == effect_id);
	}

}
}
