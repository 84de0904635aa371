/*
 * Holds the character experience rows, one per CSV line of level and exp, in a static array with
 * lookups. A loader reads the text asset, LoadFromCsv rebuilds mTable from it, and then the
 * callback runs. Find(int) searches mTable by level, while the FindAt and FindAll extensions
 * filter any row list, such as Items.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    public static class ClCharacterExpTable
    {
        /// <summary>
        /// This is null until a load assigns it; each LoadFromCsv call replaces the whole array.
        /// </summary>
        static ClCharacterExpMst[] mTable = null;

        /**
        * @brief   マスタデータ内容をAssetBundleから取得
        * @param   onLoaded   ロード完了時に呼び出されるコールバック内容
        */
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_character_exp.csv",
                (text) =>
                {
                    LoadFromCsv((text != null) ? text.text : null);
                    onLoaded.Call();
                },
                () =>
                {
                    // On a failed load the table keeps its previous contents, or becomes empty, and
                    // onLoaded still runs.
                    if(mTable == null) { mTable = new ClCharacterExpMst[0]; }
                    onLoaded.Call();
                }
            );
        }

        /**
         * @brief       マスタデータをリソースから読み込む
         * @param[out]  onLoaded    読み込み完了時に呼び出されるコールバック内容
         */
        public static void LoadFromLocal(Action onLoaded = null)
        {

            Loader.LoadResources<TextAsset>("LocalData/Master/cl_character_exp", (text) =>
            {
                LoadFromCsv((text != null) ? text.text : null);
                onLoaded.Call();
            });

        }

        /**
         * @brief       マスタデータをCsv文字列から読み込む
         * @param[out]  csv 読み込み対象となるcsv文字列
         */
        public static void LoadFromCsv(string csv)
        {
            // Null or blank text gives an empty table rather than leaving the old one in place.
            if(csv.IsNullOrWhiteSpace())
            {
                mTable = new ClCharacterExpMst[0];
                return;
            }

            // Blank lines are skipped and no header is expected, so each remaining line becomes
            // one row, in file order.
            string[] rows = csv.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClCharacterExpMst[rows.Length];

            for(int i = 0; i < rows.Length; i++)
            {
                string[] column = rows[i].Split(',');

                // Column 0 is the level and column 1 the exp. A row with one column gets null from
                // ElementAtOrDefault for exp: "5" gives the level from "5" and the exp from null.
                int level = column.ElementAtOrDefault(0).ToIntOrDefault();
                int exp   = column.ElementAtOrDefault(1).ToIntOrDefault();

                mTable[i] = new ClCharacterExpMst(level, exp);
            }
        }

        //! マスタデータを取得
        public static ClCharacterExpMst[] Items { get { return mTable; } }
        
        //! マスタデータの内容全てを改行コードで区切った文字列にして返す。
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return String.Empty;

            // Produces one line per row, joined by newlines.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        //! 指定されたレベルに一致するマスタデータを返す
        public static ClCharacterExpMst FindAtLevel(this IList<ClCharacterExpMst> self, int level)
        {
            return self.Find(c => (c.Level == level));
        }

        //! 指定された経験値に一致するマスタデータを返す
        public static ClCharacterExpMst FindAtExp(this IList<ClCharacterExpMst> self, int exp)
        {
            return self.Find(c => (c.Exp == exp));
        }

        //! 指定されたレベルに一致するマスタデータを返す
        public static ClCharacterExpMst[] FindAllAtLevel(this IList<ClCharacterExpMst> self, int level)
        {
            return self.FindAll(c => (c.Level == level));
        }

        //! 指定された経験値に一致するマスタデータを返す
        public static ClCharacterExpMst[] FindAllAtExp(this IList<ClCharacterExpMst> self, int exp)
        {
            return self.FindAll(c => (c.Exp == exp));
        }
        
        //! 指定されたレベルと一致するデータを返す
        public static ClCharacterExpMst Find(int level)
        {
            // Reads mTable directly. Array.Find returns the first row with this level, or null if
            // there is none, and throws if mTable is still null.
            return Array.Find(mTable, c => (c.Level == level));
        }
    }
}
