/*
 * Keeps one static array of ClSugorokuParamCellMst rows, parsed from a comma-separated master text
 * that is loaded either from an asset bundle or from local resources. Both loaders hand the
 * asset's text to LoadFromCsv, which replaces the whole array on every call, so the last load
 * wins. Items exposes that array. The extension methods filter any list of rows on a single field,
 * while FindHash searches the loaded array on building id and effect type together.
 */
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LordaNia
{
    public static class ClSugorokuParamCellTable
    {
        /// <summary>
        /// Null until the first load completes; each path of LoadFromCsv assigns a new array rather
        /// than editing the old one.
        /// </summary>
        private static ClSugorokuParamCellMst[] mTable;




        /// <summary>
        /// If the bundle load fails, onLoaded still runs but the previous table is kept, so it
        /// is empty when nothing was loaded before. An asset that loads with no text gives an
        /// empty table.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_sugoroku_param_cell.csv", text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
            , () => {
                if (mTable == null) { mTable = new ClSugorokuParamCellMst[0]; }
                onLoaded.Call();
            }
);
        }

        public static void LoadFromLocal(Action onLoaded = null)
        {
            // Only a success callback is passed here, so unlike LoadFromAssetBundle this method
            // has no branch of its own for a failed load.
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_sugoroku_param_cell",                 text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            }
                );
        }

        public static void LoadFromCsv(string csv)
        {
            // Null, empty or whitespace-only text gives an empty array, not null, so FindHash can
            // still search it.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClSugorokuParamCellMst[0];
                return;
            }
            // Rows are split on '\n' with empty lines dropped, so "101,A,3,5\n\n102,B,4,2\n"
            // yields two rows; there is no header skip, and any '\r' from CRLF endings stays on
            // the last column.
            var tableRows = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClSugorokuParamCellMst[tableRows.Length];
            for (int i = 0; i < tableRows.Length; i++)
            {
                var cols = tableRows[i].Split(',');
                // ElementAtOrDefault returns null for a missing column, so a short row such as
                // "101,A,3" passes null for the batter column instead of throwing.
                var buildingId = cols.ElementAtOrDefault(0).ToIntOrDefault();
                var sugorokuCellEffectType = cols.ElementAtOrDefault(1).ToEnumOrDefault<SUGOROKU_CELL_EFFECT_TYPE>();
                var pitcherEffectNumMax = cols.ElementAtOrDefault(2).ToIntOrDefault();
                var batterEffectNumMax = cols.ElementAtOrDefault(3).ToIntOrDefault();
                var newItem = new ClSugorokuParamCellMst(buildingId, sugorokuCellEffectType, pitcherEffectNumMax, batterEffectNumMax);
                mTable[i] = newItem;
            }
        }

        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        /// <summary>
        /// Returns the array itself, not a copy, so writing into a slot changes what FindHash and
        /// every other reader see.
        /// </summary>
        public static ClSugorokuParamCellMst[]  Items{ get { return mTable; } }
        



        public static ClSugorokuParamCellMst FindAtBuildingId(this IList<ClSugorokuParamCellMst> self, int building_id)
        {
            return self.Find(c => c.BuildingId == building_id);
        }

        public static ClSugorokuParamCellMst FindAtSugorokuCellEffectType(this IList<ClSugorokuParamCellMst> self, SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type)
        {
            return self.Find(c => c.SugorokuCellEffectType == sugoroku_cell_effect_type);
        }

        public static ClSugorokuParamCellMst FindAtPitcherEffectNumMax(this IList<ClSugorokuParamCellMst> self, int pitcher_effect_num_max)
        {
            return self.Find(c => c.PitcherEffectNumMax == pitcher_effect_num_max);
        }

        public static ClSugorokuParamCellMst FindAtBatterEffectNumMax(this IList<ClSugorokuParamCellMst> self, int batter_effect_num_max)
        {
            return self.Find(c => c.BatterEffectNumMax == batter_effect_num_max);
        }






        public static ClSugorokuParamCellMst[] FindAllAtBuildingId(this IList<ClSugorokuParamCellMst> self, int building_id)
        {
            return self.FindAll(c => c.BuildingId == building_id);
        }

        public static ClSugorokuParamCellMst[] FindAllAtSugorokuCellEffectType(this IList<ClSugorokuParamCellMst> self, SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type)
        {
            return self.FindAll(c => c.SugorokuCellEffectType == sugoroku_cell_effect_type);
        }

        public static ClSugorokuParamCellMst[] FindAllAtPitcherEffectNumMax(this IList<ClSugorokuParamCellMst> self, int pitcher_effect_num_max)
        {
            return self.FindAll(c => c.PitcherEffectNumMax == pitcher_effect_num_max);
        }

        public static ClSugorokuParamCellMst[] FindAllAtBatterEffectNumMax(this IList<ClSugorokuParamCellMst> self, int batter_effect_num_max)
        {
            return self.FindAll(c => c.BatterEffectNumMax == batter_effect_num_max);
        }




        public static ClSugorokuParamCellMst FindHash(int building_id, SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type)
        {
            // Array.Find returns the first row matching both keys in file order, or null if none
            // does; it throws ArgumentNullException while mTable is still null, that is before any
            // load has run.
            return Array.Find(mTable, c => c.BuildingId == building_id && c.SugorokuCellEffectType == sugoroku_cell_effect_type);
        }
    }
}
