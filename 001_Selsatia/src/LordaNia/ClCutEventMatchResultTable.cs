/*
 * Holds the rows of the cl_cut_event_match_result master as a static array of
 * ClCutEventMatchResultMst, filled from CSV text that comes either from an asset bundle or from
 * local resources. Both loaders hand the text to LoadFromCsv, which replaces mTable wholesale
 * before the caller's onLoaded runs, so Items read inside that callback already shows the new
 * rows. The FindAt* and FindAllAt* extensions filter any list of rows by a single column each. The
 * static Find searches mTable directly, so it needs a load to have run first.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Selsatia.Common;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    public static class ClCutEventMatchResultTable
    {
        /// <summary>
        /// Null until one of the loaders or LoadFromCsv runs; after that each load assigns a new
        /// array instead of editing the old one.
        /// </summary>
        private static ClCutEventMatchResultMst[] mTable;

        /// <summary>
        /// If loading fails, the second callback still signals onLoaded but leaves mTable as it
        /// was, or empty if nothing loaded before.
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // On success, a null asset yields a null csv, which LoadFromCsv turns into an empty
            // table, and the table is parsed before onLoaded is invoked.
            Loader.LoadAssetBundle<TextAsset>("Master/cl_cut_event_match_result.csv",
                text =>
                {
                    ClCutEventMatchResultTable.LoadFromCsv(text != null ? text.text : null);

                    onLoaded.Call();
                },
                () =>
                {
                    if (mTable == null) { mTable = new ClCutEventMatchResultMst[0]; }
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// Same parse-then-notify order as the bundle loader, but only a result callback is passed,
        /// and the resource path is given without the .csv extension.
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_cut_event_match_result", text =>
            {
                ClCutEventMatchResultTable.LoadFromCsv(text != null ? text.text : null);

                onLoaded.Call();
            });
        }

        /// <summary>
        /// Each non-empty line becomes one row in file order, and no line is skipped as a header,
        /// so the first line is treated as data like any other; null or whitespace-only input
        /// leaves an empty array rather than null.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClCutEventMatchResultMst[0];
                return;
            }

            // Splitting on '\n' and dropping empty entries means blank lines take no slot:
            // "r1\n\nr2\n" gives two rows, and the array is sized to exactly that count.
            var lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClCutEventMatchResultMst[lines.Length];

            for (var i = 0; i < lines.Length; i++)
            {
                // Fields are split on every comma with no quoting, so a text column cannot hold a
                // comma, and fields past the ninth are ignored.
                var values = lines[i].Split(',');
                // ElementAtOrDefault yields null for a missing column, so a short row still
                // builds: with four fields, param, isSend and priority are read from a null string
                // with 0 as the fallback, and textureName and cutinText stay null; the enum
                // columns get each enum's default value as their fallback.
                var pickUpType = values.ElementAtOrDefault(0).ToEnumOrDefault<PICK_UP_TYPE>(default(PICK_UP_TYPE));
                var pickUpTarget = values.ElementAtOrDefault(1).ToEnumOrDefault<PICK_UP_TARGET>(default(PICK_UP_TARGET));
                var matchType = values.ElementAtOrDefault(2).ToEnumOrDefault<MATCH_TYPE>(default(MATCH_TYPE));
                var matchResult = values.ElementAtOrDefault(3).ToEnumOrDefault<MATCH_RESULT>(default(MATCH_RESULT));
                var param = values.ElementAtOrDefault(4).ToIntOrDefault(0);
                var isSend = values.ElementAtOrDefault(5).ToIntOrDefault(0);
                var priority = values.ElementAtOrDefault(6).ToIntOrDefault(0);
                var textureName = values.ElementAtOrDefault(7);
                var cutinText = values.ElementAtOrDefault(8);

                // Row i of the table corresponds to the i-th non-empty line of the text.
                mTable[i] = new ClCutEventMatchResultMst(pickUpType, pickUpTarget, matchType, matchResult, param, isSend, priority, textureName, cutinText);
            }
        }

        /// <summary>
        /// Returns the stored array itself rather than a copy, so it is null before any load and
        /// reflects the latest load afterwards.
        /// </summary>
        public static ClCutEventMatchResultMst[] Items
        {
            get
            {
                return mTable;
            }
        }

        /// <summary>
        /// The new modifier hides the inherited object.ToString; it yields an empty string for a
        /// null or empty table and otherwise each row's ToString joined by "\n".
        /// </summary>
        public new static string ToString()
        {
            if (mTable.IsNullOrEmpty())
                return string.Empty;

            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// Each FindAt* extension compares one column by equality and returns what Find yields; it
        /// works on any list of rows, such as Items or a FindAllAt* result, so conditions on
        /// several columns can be chained.
        /// </summary>
        public static ClCutEventMatchResultMst FindAtPickUpType(this IList<ClCutEventMatchResultMst> self,
                                                                PICK_UP_TYPE pick_up_type)
        {
            return self.Find( c => c.PickUpType == pick_up_type );
        }

        public static ClCutEventMatchResultMst FindAtPickUpTarget(this IList<ClCutEventMatchResultMst> self,
                                                                  PICK_UP_TARGET pick_up_target)
        {
            return self.Find( c => c.PickUpTarget == pick_up_target );
        }

        public static ClCutEventMatchResultMst FindAtMatchType(this IList<ClCutEventMatchResultMst> self,
                                                               MATCH_TYPE match_type)
        {
            return self.Find( c => c.MatchType == match_type );
        }

        public static ClCutEventMatchResultMst FindAtMatchResult(this IList<ClCutEventMatchResultMst> self,
                                                                 MATCH_RESULT match_result)
        {
            return self.Find( c => c.MatchResult == match_result );
        }

        public static ClCutEventMatchResultMst FindAtParam(this IList<ClCutEventMatchResultMst> self,
                                                           int param)
        {
            return self.Find( c => c.Param == param );
        }

        public static ClCutEventMatchResultMst FindAtIsSend(this IList<ClCutEventMatchResultMst> self,
                                                            int is_send)
        {
            return self.Find( c => c.IsSend == is_send );
        }

        public static ClCutEventMatchResultMst FindAtPriority(this IList<ClCutEventMatchResultMst> self,
                                                              int priority)
        {
            return self.Find( c => c.Priority == priority );
        }

        public static ClCutEventMatchResultMst FindAtTextureName(this IList<ClCutEventMatchResultMst> self,
                                                                 string texture_name)
        {
            // String columns compare with ==, which is ordinal and case-sensitive, and a null
            // argument matches rows whose column was missing from the CSV line.
            return self.Find( c => c.TextureName == texture_name );
        }

        public static ClCutEventMatchResultMst FindAtCutinText(this IList<ClCutEventMatchResultMst> self,
                                                               string cutin_text)
        {
            return self.Find( c => c.CutinText == cutin_text );
        }

        /// <summary>
        /// The FindAllAt* variants return an array of the rows matching one column, as produced by
        /// FindAll, and they can be fed back into any other FindAt* call.
        /// </summary>
        public static ClCutEventMatchResultMst[] FindAllAtPickUpType(this IList<ClCutEventMatchResultMst> self,
                                                                    PICK_UP_TYPE pick_up_type)
        {
            return self.FindAll( c => c.PickUpType == pick_up_type );
        }

        public static ClCutEventMatchResultMst[] FindAllAtPickUpTarget(this IList<ClCutEventMatchResultMst> self,
                                                                      PICK_UP_TARGET pick_up_target)
        {
            return self.FindAll( c => c.PickUpTarget == pick_up_target );
        }

        public static ClCutEventMatchResultMst[] FindAllAtMatchType(this IList<ClCutEventMatchResultMst> self,
                                                                   MATCH_TYPE match_type)
        {
            return self.FindAll( c => c.MatchType == match_type );
        }

        public static ClCutEventMatchResultMst[] FindAllAtMatchResult(this IList<ClCutEventMatchResultMst> self,
                                                                     MATCH_RESULT match_result)
        {
            return self.FindAll( c => c.MatchResult == match_result );
        }

        public static ClCutEventMatchResultMst[] FindAllAtParam(this IList<ClCutEventMatchResultMst> self,
                                                               int param)
        {
            return self.FindAll( c => c.Param == param );
        }

        public static ClCutEventMatchResultMst[] FindAllAtIsSend(this IList<ClCutEventMatchResultMst> self,
                                                                int is_send)
        {
            return self.FindAll( c => c.IsSend == is_send );
        }

        public static ClCutEventMatchResultMst[] FindAllAtPriority(this IList<ClCutEventMatchResultMst> self,
                                                                  int priority)
        {
            return self.FindAll( c => c.Priority == priority );
        }

        public static ClCutEventMatchResultMst[] FindAllAtTextureName(this IList<ClCutEventMatchResultMst> self,
                                                                     string texture_name)
        {
            return self.FindAll( c => c.TextureName == texture_name );
        }

        public static ClCutEventMatchResultMst[] FindAllAtCutinText(this IList<ClCutEventMatchResultMst> self,
                                                                   string cutin_text)
        {
            return self.FindAll( c => c.CutinText == cutin_text );
        }

        /// <summary>
        /// Reads mTable directly: Array.Find returns the first row whose PickUpType matches, or
        /// null if none does, and it throws while mTable is still null, so call this only after a
        /// load.
        /// </summary>
        public static ClCutEventMatchResultMst Find(PICK_UP_TYPE pick_up_type)
        {
            return Array.Find( mTable, c => c.PickUpType == pick_up_type );
        }
    }
}
