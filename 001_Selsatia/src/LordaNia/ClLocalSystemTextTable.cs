/// <summary>
///  cl_local_system_text.csv テーブル.
/// </summary>
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace LordaNia
{
    /// <summary>
    /// One row of the local system text master, holding category, key and text from one CSV line.
    /// The parameterless constructor and the SerializeField fields let Unity serialize it, while
    /// the properties stay read-only.
    /// </summary>
    [Serializable]
    public sealed class ClLocalSystemTextMst
    {
        [SerializeField] private  string _category;
        [SerializeField] private  string _key;
        [SerializeField] private  string _text;
        public ClLocalSystemTextMst() {}
        public ClLocalSystemTextMst(string category, string key, string text)
        {
            _category = category;
            _key = key;
            _text = text;
        }
        /// <summary>
        /// カテゴリ
        /// </summary>
        public string Category { get { return _category; } }
        /// <summary>
        /// キー
        /// </summary>
        public string Key { get { return _key; } }
        /// <summary>
        /// テキスト
        /// </summary>
        public string Text { get { return _text; } }
        /// <summary>
        /// Formatting is left to SelsatiaUtils.ToLogString. The table's static ToString joins these
        /// strings, one row per line.
        /// </summary>
        public override string ToString()
        {
            return SelsatiaUtils.ToLogString(this);
        }
    }
    /// <summary>
    /// Follows the same load and lookup pattern as the sound table, with three text columns and no
    /// cache.
    /// </summary>
    public static class ClLocalSystemTextTable
    {
        private static ClLocalSystemTextMst[] mTable;
        /// <summary>
        /// The failure callback only signals completion and never assigns mTable. After a failed
        /// first load, Items stays null, and the FindAt extensions would then be handed null.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_local_system_text.csv", (text) => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }, () => {
                onLoaded.Call();
            });
        }
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_local_system_text", (text) => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }
        /// <summary>
        /// Columns are category, key and text, split on every comma. Text that contains a comma
        /// keeps only the part before it. In a CRLF file, a three-column line's text ends with
        /// '\r'.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null, empty or whitespace-only input gives an empty array, so Items is non-null
            // after loading through here.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClLocalSystemTextMst[0];
                return;
            }
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClLocalSystemTextMst[lines.Length];
            for (var ix = 0; ix < lines.Length; ix++)
            {
                var columns = lines[ix].Split(new[] { ',' });
                var category = columns.ElementAtOrDefault(0);
                var key = columns.ElementAtOrDefault(1);
                var text = columns.ElementAtOrDefault(2);
                mTable[ix] = new ClLocalSystemTextMst(category, key, text);
            }
        }
        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public static ClLocalSystemTextMst[] Items { get { return mTable; } }
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty()) { return string.Empty; }
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        /// <summary>
        /// String == is ordinal and case-sensitive, so "Title" and "title" are different
        /// categories.
        /// </summary>
        public static ClLocalSystemTextMst FindAtCategory(this IList<ClLocalSystemTextMst> self, string category)
        {
            return self.Find(c => c.Category == category);
        }
        public static ClLocalSystemTextMst FindAtKey(this IList<ClLocalSystemTextMst> self, string key)
        {
            return self.Find(c => c.Key == key);
        }
        public static ClLocalSystemTextMst FindAtText(this IList<ClLocalSystemTextMst> self, string text)
        {
            return self.Find(c => c.Text == text);
        }
        /// <summary>
        /// Returns every row in the category in table order, for example to gather all texts of one
        /// screen before looking up by key.
        /// </summary>
        public static ClLocalSystemTextMst[] FindAllAtCategory(this IList<ClLocalSystemTextMst> self, string category)
        {
            return self.FindAll(c => c.Category == category);
        }
        public static ClLocalSystemTextMst[] FindAllAtKey(this IList<ClLocalSystemTextMst> self, string key)
        {
            return self.FindAll(c => c.Key == key);
        }
        public static ClLocalSystemTextMst[] FindAllAtText(this IList<ClLocalSystemTextMst> self, string text)
        {
            return self.FindAll(c => c.Text == text);
        }
    }
}
