/*
 * Keeps the tension master in one static array that every member shares. LoadFromAssetBundle or
 * LoadFromLocal fetch the CSV text and pass it to LoadFromCsv, which replaces the whole array
 * rather than merging into it. Items, ToString and Find then read that array. The FindAt/FindAllAt
 * extensions search whatever list they are called on, usually Items. Until a load has run the
 * array is null, so Items returns null and Find throws.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia {
// クライアント・サーバー調整 テンション調整
public static class ClTensionTable {
    /// <summary>
    /// Null until the first load. Each successful parse swaps in a new array, so references taken
    /// earlier from Items keep the old rows.
    /// </summary>
    static ClTensionMst[] mTable = null; 

    public static void LoadFromAssetBundle(Action onLoaded = null)
    {
        // onLoaded runs on both the success and the failure path, so callers always continue. A
        // failed bundle load leaves the previous table, or an empty one, in place.
        Loader.LoadAssetBundle<TextAsset>("Master/cl_tension.csv", (text) => {
            // A null asset turns into a null string, which LoadFromCsv maps to an empty table.
            LoadFromCsv(text != null ? text.text : null);
            onLoaded.Call();
        }, () => {
            if (mTable == null) { mTable = new ClTensionMst[0]; }
            onLoaded.Call();
        });
    }

    public static void LoadFromLocal(Action onLoaded = null)
    {   
        // Unlike the bundle path, no failure callback is passed here, so a failed Resources load
        // leaves mTable untouched.
        Loader.LoadResources<TextAsset>("LocalData/Master/cl_tension", (text) => {
            LoadFromCsv(text != null ? text.text : null);
            onLoaded.Call();
        });     
    }

    public static void LoadFromCsv(string csv){
        // Null or whitespace-only input yields an empty array, not null, so Items is non-null
        // after any parse.
        if (csv.IsNullOrWhiteSpace()) {
            mTable = new ClTensionMst[0];
            return;
        }

        // Every non-empty line becomes a row and no header line is skipped. For example,
        // "A,1\n\nB,2\n" gives two rows.
        var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        mTable = new ClTensionMst[lines.Length];
        for(var i= 0; i < lines.Length; i ++){
            // データ行
            var col = lines[i].Split(',');

            // ElementAtOrDefault returns null for a missing column. That null goes to the
            // converter along with its fallback, which is NONE here and 0 for the integer columns.
            var tensionChangeType = col.ElementAtOrDefault(0).ToEnumOrDefault<TENSION_CHANGE_TYPE>(TENSION_CHANGE_TYPE.NONE);
            var slump = col.ElementAtOrDefault(1).ToIntOrDefault(0);
            var slumpRelease = col.ElementAtOrDefault(2).ToIntOrDefault(0);
            var slumpReleaseAdjust = col.ElementAtOrDefault(3).ToIntOrDefault(0);
            var maxTension = col.ElementAtOrDefault(4).ToIntOrDefault(0);
            var maxTensionAdjust = col.ElementAtOrDefault(5).ToIntOrDefault(0);

            // Row index equals the line's position among non-empty lines, so file order is kept.
            mTable[i] = new ClTensionMst(tensionChangeType, slump, slumpRelease, slumpReleaseAdjust, maxTension, maxTensionAdjust);
        }
    }

    /// <summary>
    /// Returns the shared array itself, so writes to its elements change the table for every
    /// caller.
    /// </summary>
    public static ClTensionMst[] Items {
        get {
            return mTable;
        }
    }

    /// <summary>
    /// Returns an empty string when the table is null or empty. Otherwise it joins each row's
    /// ToString with "\n".
    /// </summary>
    public static string ToString() {
        if (mTable.IsNullOrEmpty()) {
            return string.Empty;
        }
        return mTable.Select(c => c.ToString()).ConcatWith("\n");
    }

    /// <summary>
    /// Returns the first match in list order. No column is enforced unique, so later rows with the
    /// same value are not reached.
    /// </summary>
    public static ClTensionMst FindAtTensionChangeType(this IList<ClTensionMst> self, TENSION_CHANGE_TYPE tension_change_type) {
        return self.Find(c => c.TensionChangeType == tension_change_type);
    }

    public static ClTensionMst FindAtSlump(this IList<ClTensionMst> self, Int32 slump) {
        return self.Find(c => c.Slump == slump);
    }

    public static ClTensionMst FindAtSlumpRelease(this IList<ClTensionMst> self, Int32 slump_release) {
        return self.Find(c => c.SlumpRelease == slump_release);
    }

    public static ClTensionMst FindAtSlumpReleaseAdjust(this IList<ClTensionMst> self, Int32 slump_release_adjust) {
        return self.Find(c => c.SlumpReleaseAdjust == slump_release_adjust);
    }

    public static ClTensionMst FindAtMaxTension(this IList<ClTensionMst> self, Int32 max_tension) {
        return self.Find(c => c.MaxTension == max_tension);
    }

    public static ClTensionMst FindAtMaxTensionAdjust(this IList<ClTensionMst> self, Int32 max_tension_adjust) {
        return self.Find(c => c.MaxTensionAdjust == max_tension_adjust);
    }

    /// <summary>
    /// The FindAll variants return every matching row as an array, in list order.
    /// </summary>
    public static ClTensionMst[] FindAllAtTensionChangeType(this IList<ClTensionMst> self, TENSION_CHANGE_TYPE tension_change_type) {
        return self.FindAll(c => c.TensionChangeType == tension_change_type);
    }

    public static ClTensionMst[] FindAllAtSlump(this IList<ClTensionMst> self, Int32 slump) {
        return self.FindAll(c => c.Slump == slump);
    }

    public static ClTensionMst[] FindAllAtSlumpRelease(this IList<ClTensionMst> self, Int32 slump_release) {
        return self.FindAll(c => c.SlumpRelease == slump_release);
    }

    public static ClTensionMst[] FindAllAtSlumpReleaseAdjust(this IList<ClTensionMst> self, Int32 slump_release_adjust) {
        return self.FindAll(c => c.SlumpReleaseAdjust == slump_release_adjust);
    }

    public static ClTensionMst[] FindAllAtMaxTension(this IList<ClTensionMst> self, Int32 max_tension) {
        return self.FindAll(c => c.MaxTension == max_tension);
    }

    public static ClTensionMst[] FindAllAtMaxTensionAdjust(this IList<ClTensionMst> self, Int32 max_tension_adjust) {
        return self.FindAll(c => c.MaxTensionAdjust == max_tension_adjust);
    }

    /// <summary>
    /// Searches mTable directly with Array.Find and returns the first row of that type, or null if
    /// none matches. It throws ArgumentNullException if called before any load.
    /// </summary>
    public static ClTensionMst Find(TENSION_CHANGE_TYPE tension_change_type) {
        return Array.Find(mTable, c => c.TensionChangeType == tension_change_type);
    }
}

}
