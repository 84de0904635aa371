/*
 * Keeps the building training rows in one shared static array and fills it from CSV text, taken
 * from either an asset bundle or a local resource; both paths end in LoadFromCsv. Each non-empty
 * line becomes one ClBuildingTrainingInfoMst, built from eight comma-separated columns in a fixed
 * order. Callers read the rows through Items or Find(uint). They can narrow any list of rows with
 * the FindAt and FindAllAt extensions, one pair per column. The array only changes when a loader's
 * callback runs, so code should wait for onLoaded before reading Items or calling Find.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{

    /// <summary>
    /// Static state shared by the whole process: every loader writes the same array, and whichever
    /// callback runs last decides the contents.
    /// </summary>
    public static class ClBuildingTrainingInfoTable
    {
        /// <summary>
        /// Null until a loader or LoadFromCsv runs. After that it is always a non-null array,
        /// possibly with zero rows.
        /// </summary>
        static ClBuildingTrainingInfoMst[] mTable;


        /// <summary>
        /// Loads the downloaded copy. When the second callback runs, onLoaded still fires, but
        /// mTable keeps what it held before, which is empty if nothing was ever loaded.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            Loader.LoadAssetBundle<UnityEngine.TextAsset>("Master/cl_building_training_info.csv",
                text =>
                {
                    // A missing asset arrives here as null text, and LoadFromCsv(null) clears the
                    // table to zero rows. The second callback instead keeps the rows already
                    // loaded.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () =>
                {
                    if (mTable == null) { mTable = new ClBuildingTrainingInfoMst[0]; }
                    onLoaded.Call();
                });
        }


        /// <summary>
        /// Uses the same parsing path, but reads from a bundled resource. There is no failure
        /// callback, so a null asset empties the table before onLoaded fires.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<UnityEngine.TextAsset>("LocalData/Master/cl_building_training_info",
                text =>
                {
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                });
        }


        /// <summary>
        /// Replaces mTable on every call, so arrays handed out earlier through Items keep their old
        /// rows. No header line is skipped, and fields are split on every comma with no handling of
        /// quotes.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null, empty or whitespace-only input yields an empty array, never null.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClBuildingTrainingInfoMst[0];
                return;
            }

            // RemoveEmptyEntries drops empty lines, such as a trailing newline or two newlines in
            // a row. Lines ending in \r\n keep the \r on their last field.
            var lines = csv.Split(new char[]{'\n'}, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClBuildingTrainingInfoMst[lines.Length];

            for (int i = 0; i < lines.Length; i++)
            {
                // Example: "5,icon_a,1,2,e1,e2,3,4" gives id 5, atlas "icon_a", parameter texts
                // "1" and "2", effects "e1" and "e2", then cell effect texts "3" and "4". A short
                // line such as "5,icon_a" leaves indexes 2 to 7 null, because ElementAtOrDefault
                // returns null past the end. Columns beyond index 7 are ignored.
                var items = lines[i].Split(',');

                var training_info_id = items.ElementAtOrDefault(0).ToUIntOrDefault();
                var atlas_name = items.ElementAtOrDefault(1);
                var batter_param_type = items.ElementAtOrDefault(2).ToEnumOrDefault<global::PARAM_TYPE>();
                var pitcher_param_type = items.ElementAtOrDefault(3).ToEnumOrDefault<global::PARAM_TYPE>();
                var effect_info_1 = items.ElementAtOrDefault(4);
                var effect_info_2 = items.ElementAtOrDefault(5);
                var sugoroku_cell_effect_type1 = items.ElementAtOrDefault(6).ToEnumOrDefault<global::SUGOROKU_CELL_EFFECT_TYPE>();
                var sugoroku_cell_effect_type2 = items.ElementAtOrDefault(7).ToEnumOrDefault<global::SUGOROKU_CELL_EFFECT_TYPE>();

                // The arguments follow the column order read above, so any change to the CSV
                // layout must change both the reads and this call.
                mTable[i] = new ClBuildingTrainingInfoMst(
                    training_info_id,
                    atlas_name,
                    batter_param_type,
                    pitcher_param_type,
                    effect_info_1,
                    effect_info_2,
                    sugoroku_cell_effect_type1,
                    sugoroku_cell_effect_type2);
            }
        }


        /// <summary>
        /// Returns the live array rather than a copy, and null before any load.
        /// </summary>
        public static ClBuildingTrainingInfoMst[] Items
        {
            get {return mTable;}
        }


        /// <summary>
        /// Joins each row's own ToString output with newlines. A null or empty table gives an empty
        /// string.
        /// </summary>
        public static string ToString()
        {
            if (mTable.IsNullOrEmpty())
            {
                return string.Empty;
            }

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }


        /// <summary>
        /// These extensions work on any list of rows, for example Items or a FindAll result. Each
        /// FindAt passes a one-column equality predicate to Find. Each FindAllAt below passes the
        /// same predicate to FindAll and returns an array.
        /// </summary>
        public static ClBuildingTrainingInfoMst FindAtTrainingInfoId(this IList<ClBuildingTrainingInfoMst> self, uint training_info_id)
        {
            return self.Find(c => c.TrainingInfoId == training_info_id);
        }


        /// <summary>
        /// String columns compare with ==, so matching is ordinal and case-sensitive. A null
        /// argument matches rows where that column was missing from the CSV line.
        /// </summary>
        public static ClBuildingTrainingInfoMst FindAtAtlasName(this IList<ClBuildingTrainingInfoMst> self, string atlas_name)
        {
            return self.Find(c => c.AtlasName == atlas_name);
        }


        public static ClBuildingTrainingInfoMst FindAtBatterParamType(this IList<ClBuildingTrainingInfoMst> self, global::PARAM_TYPE batter_param_type)
        {
            return self.Find(c => c.BatterParamType == batter_param_type);
        }


        public static ClBuildingTrainingInfoMst FindAtPitcherParamType(this IList<ClBuildingTrainingInfoMst> self, global::PARAM_TYPE pitcher_param_type)
        {
            return self.Find(c => c.PitcherParamType == pitcher_param_type);
        }


        public static ClBuildingTrainingInfoMst FindAtEffectInfo1(this IList<ClBuildingTrainingInfoMst> self, string effect_info_1)
        {
            return self.Find(c => c.EffectInfo1 == effect_info_1);
        }


        public static ClBuildingTrainingInfoMst FindAtEffectInfo2(this IList<ClBuildingTrainingInfoMst> self, string effect_info_2)
        {
            return self.Find(c => c.EffectInfo2 == effect_info_2);
        }


        public static ClBuildingTrainingInfoMst FindAtSugorokuCellEffectType1(this IList<ClBuildingTrainingInfoMst> self, global::SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type1)
        {
            return self.Find(c => c.SugorokuCellEffectType1 == sugoroku_cell_effect_type1);
        }


        public static ClBuildingTrainingInfoMst FindAtSugorokuCellEffectType2(this IList<ClBuildingTrainingInfoMst> self, global::SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type2)
        {
            return self.Find(c => c.SugorokuCellEffectType2 == sugoroku_cell_effect_type2);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtTrainingInfoId(this IList<ClBuildingTrainingInfoMst> self, uint training_info_id)
        {
            return self.FindAll(c => c.TrainingInfoId == training_info_id);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtAtlasName(this IList<ClBuildingTrainingInfoMst> self, string atlas_name)
        {
            return self.FindAll(c => c.AtlasName == atlas_name);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtBatterParamType(this IList<ClBuildingTrainingInfoMst> self, global::PARAM_TYPE batter_param_type)
        {
            return self.FindAll(c => c.BatterParamType == batter_param_type);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtPitcherParamType(this IList<ClBuildingTrainingInfoMst> self, global::PARAM_TYPE pitcher_param_type)
        {
            return self.FindAll(c => c.PitcherParamType == pitcher_param_type);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtEffectInfo1(this IList<ClBuildingTrainingInfoMst> self, string effect_info_1)
        {
            return self.FindAll(c => c.EffectInfo1 == effect_info_1);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtEffectInfo2(this IList<ClBuildingTrainingInfoMst> self, string effect_info_2)
        {
            return self.FindAll(c => c.EffectInfo2 == effect_info_2);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtSugorokuCellEffectType1(this IList<ClBuildingTrainingInfoMst> self, global::SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type1)
        {
            return self.FindAll(c => c.SugorokuCellEffectType1 == sugoroku_cell_effect_type1);
        }


        public static ClBuildingTrainingInfoMst[] FindAllAtSugorokuCellEffectType2(this IList<ClBuildingTrainingInfoMst> self, global::SUGOROKU_CELL_EFFECT_TYPE sugoroku_cell_effect_type2)
        {
            return self.FindAll(c => c.SugorokuCellEffectType2 == sugoroku_cell_effect_type2);
        }



        /// <summary>
        /// Searches mTable directly and returns the first row with that id, or null if none
        /// matches. Array.Find throws ArgumentNullException when no load has run and mTable is
        /// still null.
        /// </summary>
        public static ClBuildingTrainingInfoMst Find(uint training_info_id)
        {
            return Array.Find(mTable, c => c.TrainingInfoId == training_info_id);
        }
    }
}
