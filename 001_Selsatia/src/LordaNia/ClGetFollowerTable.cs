/*
 * Keeps one static array of ClGetFollowerMst rows, which LoadFromCsv builds from comma-separated
 * text. LoadFromAssetBundle or LoadFromLocal fetch that text through Loader and then call
 * onLoaded. Each line holds an effect id, a GET_FOLLOWER_TRIGGER_TYPE value and a GetNum count, in
 * that column order. The FindAt and FindAllAt extensions filter any list of rows by one column,
 * while Find searches only the stored table, so a load must finish before Find or Items are used.
 */
using Selsatia;
using LitJson;
using SydeRel;
using System;
using System.Linq;
namespace LordaNia
{
    public static class ClGetFollowerTable
    {
        private static ClGetFollowerMst[] mTable;
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // If the bundle load fails, onLoaded still runs, but the table keeps what it held
            // before (empty if never loaded).
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_get_follower.csv",
                (text) => { LoadFromCsv(text != null ? text.text : null); ActionExtensions.Call(onLoaded); },
                () => { if (mTable == null) { mTable = new ClGetFollowerMst[0]; } ActionExtensions.Call(onLoaded); });
        }
        /// <summary>
        /// There is no failure callback here; a null asset reaches LoadFromCsv as null text and
        /// leaves an empty table.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_get_follower",
                text => { LoadFromCsv(text != null ? text.text : null); ActionExtensions.Call(onLoaded); });
        }
        public static void LoadFromCsv(String csv)
        {
            if (StringExtensions.IsNullOrWhiteSpace(csv)) { mTable = new ClGetFollowerMst[0]; return; }
            // Only '\n' splits rows and blank lines are dropped, so every other line, the first
            // included, becomes a row; a '\r' from CRLF text stays on the last column.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClGetFollowerMst[lines.Length];
            for (var i = 0; i < lines.Length; i++)
            {
                // This is a plain comma split with no quoting, so a value holding a comma shifts
                // the later columns; a short line such as "7" gives ElementAtOrDefault null for
                // columns 1 and 2.
                var cols = lines[i].Split(',');
                uint effect_id = cols.ElementAtOrDefault(0).ToUIntOrDefault();
                global::GET_FOLLOWER_TRIGGER_TYPE get_follower_trigger_type = cols.ElementAtOrDefault(1).ToEnumOrDefault<global::GET_FOLLOWER_TRIGGER_TYPE>();
                uint get_num = cols.ElementAtOrDefault(2).ToUIntOrDefault();
                mTable[i] = new ClGetFollowerMst(effect_id, get_follower_trigger_type, get_num);
            }
        }
        /// <summary>
        /// This hands out the stored array itself, so writes into its slots change the table; it is
        /// null until a load has run.
        /// </summary>
        public static ClGetFollowerMst[] Items { get { return mTable; } }
        public static String ToString()
        {
            if (mTable.IsNullOrEmpty()) { return String.Empty; }
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        public static ClGetFollowerMst FindAtEffectId(this System.Collections.Generic.IList<ClGetFollowerMst> self, uint effect_id)
        {
            return self.Find(c => c.EffectId == effect_id);
        }
        public static ClGetFollowerMst FindAtGetFollowerTriggerType(this System.Collections.Generic.IList<ClGetFollowerMst> self, global::GET_FOLLOWER_TRIGGER_TYPE get_follower_trigger_type)
        {
            return self.Find(c => c.GetFollowerTriggerType == get_follower_trigger_type);
        }
        public static ClGetFollowerMst FindAtGetNum(this System.Collections.Generic.IList<ClGetFollowerMst> self, uint get_num)
        {
            return self.Find(c => c.GetNum == get_num);
        }
        public static ClGetFollowerMst[] FindAllAtEffectId(this System.Collections.Generic.IList<ClGetFollowerMst> self, uint effect_id)
        {
            return self.FindAll(c => c.EffectId == effect_id);
        }
        public static ClGetFollowerMst[] FindAllAtGetFollowerTriggerType(this System.Collections.Generic.IList<ClGetFollowerMst> self, global::GET_FOLLOWER_TRIGGER_TYPE get_follower_trigger_type)
        {
            return self.FindAll(c => c.GetFollowerTriggerType == get_follower_trigger_type);
        }
        public static ClGetFollowerMst[] FindAllAtGetNum(this System.Collections.Generic.IList<ClGetFollowerMst> self, uint get_num)
        {
            return self.FindAll(c => c.GetNum == get_num);
        }
        /// <summary>
        /// Array.Find returns the first row with this effect id, or null if none, and throws
        /// ArgumentNullException while mTable is still null.
        /// </summary>
        public static ClGetFollowerMst Find(uint effect_id)
        {
            return Array.Find(mTable, c => c.EffectId == effect_id);
        }
    }
}
