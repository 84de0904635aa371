using SydeRel;
using System.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;

#region

#pragma warning disable 414

#endregion

namespace LordaNia
{
    /// <summary>
    /// ビルドによるレベル解放条件データのマスタクラス
    /// CSVからAPI開発が生成
    /// </summary>
    public static class ClLockBuildingTable
    {
        #region Variables

        /// <summary>
        /// Null until the first load completes. FindHash reads it directly, and Array.Find throws
        /// ArgumentNullException on a null array, so load before calling FindHash.
        /// </summary>
        private static ClLockBuildingMst[] mTable;

        #endregion

        #region LoadMethod
        
        /// <summary>
        /// アセットバンドルからデータロード
        /// </summary>
        /// <param name="onLoaded"></param>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<TextAsset>("Master/cl_lock_building.csv", (text) =>
            {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }, () =>
            {
                // Failure leaves mTable as it was, or empty if null, yet onLoaded still runs.
                if (mTable == null) { mTable = new ClLockBuildingMst[0]; }
                onLoaded.Call();
            });
        }

        /// <summary>
        /// リソースからデータロード
        /// </summary>
        /// <param name="onLoaded"></param>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_lock_building", (text) =>
            {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// CSVをパースする
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            // Null or blank CSV gives an empty table rather than null.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClLockBuildingMst[0];
                return;
            }

            // Every non-empty line is one row, a header line included. Column order is
            // building_id, level, open_level.
            var self = csv.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClLockBuildingMst[self.Length];

            for (var i = 0; i < self.Length; i++)
            {
                // Empty fields are kept so positions stay fixed. Columns past index 2 are ignored.
                var c = self[i].Split(new[] { "," }, StringSplitOptions.None);
                var building_id = c.ElementAtOrDefault(0).ToUIntOrDefault();
                var level = c.ElementAtOrDefault(1).ToUIntOrDefault();
                var open_level = c.ElementAtOrDefault(2).ToIntOrDefault();

                mTable[i] = new ClLockBuildingMst(building_id, level, open_level);
            }

        }

        #endregion

        #region ExternalMethod

        /// <summary>
        /// CSVから読み込んだマスタデータの配列を返す
        /// </summary>
        /// <returns>The csv.</returns>
        public static ClLockBuildingMst[] Items
        {
            get { return mTable; }
        }

        /// <summary>
        /// データ内容のデバッグ文字列を生成
        /// </summary>
        /// <returns>The string.</returns>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty()) return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        #endregion

        #region Hash

        /// <summary>
        /// 最初に見つかったリストから、要素 [ ビルドID ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="building_id">ビルドID.</param>
        public static ClLockBuildingMst FindAtBuildingId(this IList<ClLockBuildingMst> self, uint building_id)
        {
            // Several rows may share a building id. This returns the first in list order; FindHash
            // narrows by level as well.
            return self.Find(c => c.BuildingId == building_id);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ ビルドレベル ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="level">ビルドレベル.</param>
        public static ClLockBuildingMst FindAtLevel(this IList<ClLockBuildingMst> self, uint level)
        {
            return self.Find(c => c.Level == level);
        }

        /// <summary>
        /// 最初に見つかったリストから、要素 [ 解放ビルドレベル ] が一致するものを返します。なければnull
        /// </summary>
        /// <returns>The at id.</returns>
        /// <param name="self">Self.</param>
        /// <param name="open_level">解放ビルドレベル.</param>
        public static ClLockBuildingMst FindAtOpenLevel(this IList<ClLockBuildingMst> self, int open_level)
        {
            return self.Find(c => c.OpenLevel == open_level);
        }        

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ ビルドID ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="building_id">ビルドID</param>
        public static ClLockBuildingMst[] FindAllAtBuildingId(this IList<ClLockBuildingMst> self, uint building_id)
        {
            return self.FindAll(c => c.BuildingId == building_id);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ ビルドレベル ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="level">ビルドレベル</param>
        public static ClLockBuildingMst[] FindAllAtLevel(this IList<ClLockBuildingMst> self, uint level)
        {
            return self.FindAll(c => c.Level == level);
        }

        /// <summary>
        /// 一致する要素をすべて返す(ない場合は Length = 0 の配列変数を返す) [ 解放ビルドレベル ] が一致する要素を返す
        /// </summary>
        /// <returns>The all at (.</returns>
        /// <param name="self">Self.</param>
        /// <param name="open_level">解放ビルドレベル</param>
        public static ClLockBuildingMst[] FindAllAtOpenLevel(this IList<ClLockBuildingMst> self, int open_level)
        {
            return self.FindAll(c => c.OpenLevel == open_level);
        }        

        #endregion

        #region Dictionary

        /// <summary>
        /// [ ビルドID ] と [ ビルドレベル ] を指定して、一致する要素を返す。なければnull
        /// </summary>
        /// <returns>The hash.</returns>
        /// <param name="building_id">ビルドID.</param>
        /// <param name="level">ビルドレベル.</param>
        public static ClLockBuildingMst FindHash(uint building_id, uint level)
        {
            // Composite-key lookup by linear scan; no dictionary is built. The first row matching
            // both building id and level wins, and null comes back if none does.
            return Array.Find(mTable, c => c.BuildingId == building_id && c.Level == level);
        }

        #endregion
    }
}
#pragma warning restore 414
