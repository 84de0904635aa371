/*
 * Loads system text rows, each a category, key and text, into a static array from a CSV master
 * asset. Both loaders pass the asset text to LoadFromCsv, which replaces the array. The extension
 * helpers then search any list of rows by one field. There is no static lookup on the loaded array
 * here, so callers go through Items.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LordaNia
{
    [Serializable]
    public sealed class ClSystemTextMst
    {
    [UnityEngine.SerializeField] private string _category;
    [UnityEngine.SerializeField] private string _key;
    [UnityEngine.SerializeField] private string _text;
        public ClSystemTextMst() {}
        public ClSystemTextMst(string category, string key, string text)
        {
            _category = category;
            _key = key;
            _text = text;
        }
        public string Category { get { return _category; } }
        public string Key { get { return _key; } }
        public string Text { get { return _text; } }
        public override string ToString()
        {
            return Selsatia.Common.SelsatiaUtils.ToLogString(this); 
        }
    }

    public static class ClSystemTextTable
    {
        private static ClSystemTextMst[] mTable;




        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_system_text.csv", text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
            , () => {
                // Unlike the failure paths in the other master tables, the table is not set to an
                // empty array here, so Items is still null when onLoaded runs if nothing was
                // loaded before.
                onLoaded.Call();
            }
);
        }

        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_system_text",                 text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
                );
        }

        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClSystemTextMst[0];
                return;
            }
            var tableRows = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClSystemTextMst[tableRows.Length];
            for (int i = 0; i < tableRows.Length; i++)
            {
                // The text column is cut at its first comma, because the split is unquoted and
                // columns after the third are dropped: "ui,ok,Yes, continue" stores "Yes".
                var cols = tableRows[i].Split(',');
                var category = cols.ElementAtOrDefault(0);
                var key = cols.ElementAtOrDefault(1);
                var text = cols.ElementAtOrDefault(2);
                var newItem = new ClSystemTextMst(category, key, text);
                mTable[i] = newItem;
            }
        }

        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        public static ClSystemTextMst[]  Items{ get { return mTable; } }
        



        public static ClSystemTextMst FindAtCategory(this IList<ClSystemTextMst> self, string category)
        {
            return self.Find(c => c.Category == category);
        }

        public static ClSystemTextMst FindAtKey(this IList<ClSystemTextMst> self, string key)
        {
            // Exact string equality with no trimming, so a key read as " ok" from the file does
            // not match "ok".
            return self.Find(c => c.Key == key);
        }

        public static ClSystemTextMst FindAtText(this IList<ClSystemTextMst> self, string text)
        {
            return self.Find(c => c.Text == text);
        }






        /// <summary>
        /// Returns an array, which implements IList, so FindAtKey can be chained on the result to
        /// look up a key within one category, as in Items.FindAllAtCategory("ui").FindAtKey("ok").
        /// </summary>
        public static ClSystemTextMst[] FindAllAtCategory(this IList<ClSystemTextMst> self, string category)
        {
            return self.FindAll(c => c.Category == category);
        }

        public static ClSystemTextMst[] FindAllAtKey(this IList<ClSystemTextMst> self, string key)
        {
            return self.FindAll(c => c.Key == key);
        }

        public static ClSystemTextMst[] FindAllAtText(this IList<ClSystemTextMst> self, string text)
        {
            return self.FindAll(c => c.Text == text);
        }
    }
}
