/*
 * Loads the notification message master table from CSV text into one static array and offers
 * lookups over it. Text comes from an asset bundle or from local Resources, and both paths go
 * through LoadFromCsv, which replaces the whole array with one row per non-empty line. Items
 * exposes that array. The FindAt and FindAllAt extension methods search any list of rows by a
 * single column, while Find(int) searches the stored array by day. A load must finish before Items
 * or Find is used, because the array starts out null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace LordaNia
{
    /// <summary>
    /// cl_notification_message用Table定義クラス
    /// </summary>
    public static class ClNotificationMessageTable
    {
        /// <summary>
        /// Null until a loader or LoadFromCsv runs; LoadFromCsv assigns a fresh array on every call
        /// rather than refilling the old one.
        /// </summary>
        private static ClNotificationMessageMst[] mTable = null;

        /// <summary>
        /// AssetBundleにあるCSVファイルでのテーブル読み込み
        /// </summary>
        public static void LoadFromAssetBundle(Action onLoaded = null)
        {
            // Both callbacks call onLoaded, so a caller cannot tell success from failure. On
            // failure the table keeps its earlier state, empty or the previous load.
            Loader.LoadAssetBundle<TextAsset>(
                "Master/cl_notification_message.csv",
                text =>
                {
                    // A null asset is still handed to LoadFromCsv, so it resets the table to
                    // empty, whereas the failure callback below keeps whatever rows were already
                    // loaded.
                    LoadFromCsv(text != null ? text.text : null);
                    onLoaded.Call();
                },
                () =>
                {
                    // Only a table that was never loaded is replaced here, so after a first-time
                    // failure Items and Find see an empty array instead of null.
                    if (mTable == null) { mTable = new ClNotificationMessageMst[0]; }
                    onLoaded.Call();
                });
        }

        /// <summary>
        /// Resources下にあるローカルのCSVでのテーブル読み込み
        /// </summary>
        public static void LoadFromLocal(Action onLoaded = null)
        {
            // This path has only a completion callback, so a missing resource reaches LoadFromCsv
            // as null and leaves an empty table.
            Loader.LoadResources<TextAsset>("LocalData/Master/cl_notification_message", text => {
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
            });
        }

        /// <summary>
        /// string型のcsvテーブルデータからテーブル読み込み
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
            // Null, empty or blank text yields an empty array rather than null, so the lookups
            // that scan mTable still have something to scan.
            if (csv.IsNullOrWhiteSpace())
            {
                mTable = new ClNotificationMessageMst[0];
                return;
            }

            // Blank lines are dropped and no line is treated as a header, so every remaining line
            // becomes exactly one row and the array length equals that line count.
            string[] lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            mTable = new ClNotificationMessageMst[lines.Length];
            for (int i = 0; i < lines.Length; i++)
            {
                // Empty fields are kept, so ",," still counts as a column and the later values
                // stay in their positions; a field cannot itself contain a comma.
                string[] values = lines[i].Split(new[] { ',' }, StringSplitOptions.None);

				// Columns are read by fixed position, 0 through 15, and ElementAtOrDefault gives
				// null past the end of a short line. For the line "3,10,Start,Go" the day comes
				// from "3", the season-start grouping key from "10", and the title and message are
				// "Start" and "Go". The other twelve values get null for text, or whatever
				// ToIntOrDefault returns for null for numbers.
				var day = values.ElementAtOrDefault(0).ToIntOrDefault();
				var season_start_grouping_key = values.ElementAtOrDefault(1).ToIntOrDefault();
				var season_start_title = values.ElementAtOrDefault(2);
				var season_start_message = values.ElementAtOrDefault(3);
				var season_end_grouping_key = values.ElementAtOrDefault(4).ToIntOrDefault();
				var season_end_title = values.ElementAtOrDefault(5);
				var season_end_message = values.ElementAtOrDefault(6);
				var draft_end_grouping_key = values.ElementAtOrDefault(7).ToIntOrDefault();
				var draft_end_title = values.ElementAtOrDefault(8);
				var draft_end_message = values.ElementAtOrDefault(9);
				var draft_pickup_grouping_key = values.ElementAtOrDefault(10).ToIntOrDefault();
				var draft_pickup_title = values.ElementAtOrDefault(11);
				var draft_pickup_message = values.ElementAtOrDefault(12);
				var stamina_grouping_key = values.ElementAtOrDefault(13).ToIntOrDefault();
				var stamina_title = values.ElementAtOrDefault(14);
				var stamina_message = values.ElementAtOrDefault(15);

				// The argument order must match the constructor's parameter order; swapping two of
				// the string columns would still compile but put text in the wrong fields.
				mTable[i] = new ClNotificationMessageMst(day, season_start_grouping_key, season_start_title, season_start_message, season_end_grouping_key, season_end_title, season_end_message, draft_end_grouping_key, draft_end_title, draft_end_message, draft_pickup_grouping_key, draft_pickup_title, draft_pickup_message, stamina_grouping_key, stamina_title, stamina_message);
			}
        }

        /// <summary>
        /// テーブル定義の配列
        /// </summary>
        public static ClNotificationMessageMst[] Items
        {
            get
            {
                // Returns the stored array itself, not a copy, so element changes are seen by
                // every caller; it is null before the first load.
                return mTable;
            }
        }

        /// <summary>
        /// ログ用出力文字列
        /// </summary>
        public static new string ToString()
        {
            // An unloaded or empty table logs as an empty string instead of reaching Select with a
            // null source.
            if (mTable.IsNullOrEmpty()) return string.Empty;
            // Each row's own ToString output is joined with newlines, giving one row per line.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

		/// <summary>
		/// These extensions accept any list of rows, such as Items or an earlier FindAll result, so
		/// searches can be chained; the single forms use Find and the plural forms use FindAll.
		/// </summary>
		public static ClNotificationMessageMst FindAtDay(this IList<ClNotificationMessageMst> self, int day)
		{
			// The loader does not enforce unique days, so when days repeat, use FindAllAtDay to
			// get every matching row.
			return self.Find(c => c.Day == day);
		}

		/// <summary>
		/// Grouping keys are compared as parsed ints, so a row whose key column was blank or
		/// missing matches whatever value the parser produced for it.
		/// </summary>
		public static ClNotificationMessageMst FindAtSeasonStartGroupingKey(this IList<ClNotificationMessageMst> self, int season_start_grouping_key)
		{
			return self.Find(c => c.SeasonStartGroupingKey == season_start_grouping_key);
		}

		public static ClNotificationMessageMst FindAtSeasonStartTitle(this IList<ClNotificationMessageMst> self, string season_start_title)
		{
			// String columns compare with ==, an exact, case-sensitive value match; passing null
			// matches rows whose column was absent from a short line.
			return self.Find(c => c.SeasonStartTitle == season_start_title);
		}

		public static ClNotificationMessageMst FindAtSeasonStartMessage(this IList<ClNotificationMessageMst> self, string season_start_message)
		{
			return self.Find(c => c.SeasonStartMessage == season_start_message);
		}

		public static ClNotificationMessageMst FindAtSeasonEndGroupingKey(this IList<ClNotificationMessageMst> self, int season_end_grouping_key)
		{
			return self.Find(c => c.SeasonEndGroupingKey == season_end_grouping_key);
		}

		public static ClNotificationMessageMst FindAtSeasonEndTitle(this IList<ClNotificationMessageMst> self, string season_end_title)
		{
			return self.Find(c => c.SeasonEndTitle == season_end_title);
		}

		public static ClNotificationMessageMst FindAtSeasonEndMessage(this IList<ClNotificationMessageMst> self, string season_end_message)
		{
			return self.Find(c => c.SeasonEndMessage == season_end_message);
		}

		public static ClNotificationMessageMst FindAtDraftEndGroupingKey(this IList<ClNotificationMessageMst> self, int draft_end_grouping_key)
		{
			return self.Find(c => c.DraftEndGroupingKey == draft_end_grouping_key);
		}

		public static ClNotificationMessageMst FindAtDraftEndTitle(this IList<ClNotificationMessageMst> self, string draft_end_title)
		{
			return self.Find(c => c.DraftEndTitle == draft_end_title);
		}

		public static ClNotificationMessageMst FindAtDraftEndMessage(this IList<ClNotificationMessageMst> self, string draft_end_message)
		{
			return self.Find(c => c.DraftEndMessage == draft_end_message);
		}

		public static ClNotificationMessageMst FindAtDraftPickupGroupingKey(this IList<ClNotificationMessageMst> self, int draft_pickup_grouping_key)
		{
			return self.Find(c => c.DraftPickupGroupingKey == draft_pickup_grouping_key);
		}

		public static ClNotificationMessageMst FindAtDraftPickupTitle(this IList<ClNotificationMessageMst> self, string draft_pickup_title)
		{
			return self.Find(c => c.DraftPickupTitle == draft_pickup_title);
		}

		public static ClNotificationMessageMst FindAtDraftPickupMessage(this IList<ClNotificationMessageMst> self, string draft_pickup_message)
		{
			return self.Find(c => c.DraftPickupMessage == draft_pickup_message);
		}

		public static ClNotificationMessageMst FindAtStaminaGroupingKey(this IList<ClNotificationMessageMst> self, int stamina_grouping_key)
		{
			return self.Find(c => c.StaminaGroupingKey == stamina_grouping_key);
		}

		public static ClNotificationMessageMst FindAtStaminaTitle(this IList<ClNotificationMessageMst> self, string stamina_title)
		{
			return self.Find(c => c.StaminaTitle == stamina_title);
		}

		public static ClNotificationMessageMst FindAtStaminaMessage(this IList<ClNotificationMessageMst> self, string stamina_message)
		{
			return self.Find(c => c.StaminaMessage == stamina_message);
		}

		/// <summary>
		/// Returns every row whose day matches, as an array, instead of only one.
		/// </summary>
		public static ClNotificationMessageMst[] FindAllAtDay(this IList<ClNotificationMessageMst> self, int day)
		{
			return self.FindAll(c => c.Day == day);
		}

		public static ClNotificationMessageMst[] FindAllAtSeasonStartGroupingKey(this IList<ClNotificationMessageMst> self, int season_start_grouping_key)
		{
			return self.FindAll(c => c.SeasonStartGroupingKey == season_start_grouping_key);
		}

		public static ClNotificationMessageMst[] FindAllAtSeasonStartTitle(this IList<ClNotificationMessageMst> self, string season_start_title)
		{
			return self.FindAll(c => c.SeasonStartTitle == season_start_title);
		}

		public static ClNotificationMessageMst[] FindAllAtSeasonStartMessage(this IList<ClNotificationMessageMst> self, string season_start_message)
		{
			return self.FindAll(c => c.SeasonStartMessage == season_start_message);
		}

		public static ClNotificationMessageMst[] FindAllAtSeasonEndGroupingKey(this IList<ClNotificationMessageMst> self, int season_end_grouping_key)
		{
			return self.FindAll(c => c.SeasonEndGroupingKey == season_end_grouping_key);
		}

		public static ClNotificationMessageMst[] FindAllAtSeasonEndTitle(this IList<ClNotificationMessageMst> self, string season_end_title)
		{
			return self.FindAll(c => c.SeasonEndTitle == season_end_title);
		}

		public static ClNotificationMessageMst[] FindAllAtSeasonEndMessage(this IList<ClNotificationMessageMst> self, string season_end_message)
		{
			return self.FindAll(c => c.SeasonEndMessage == season_end_message);
		}

		public static ClNotificationMessageMst[] FindAllAtDraftEndGroupingKey(this IList<ClNotificationMessageMst> self, int draft_end_grouping_key)
		{
			return self.FindAll(c => c.DraftEndGroupingKey == draft_end_grouping_key);
		}

		public static ClNotificationMessageMst[] FindAllAtDraftEndTitle(this IList<ClNotificationMessageMst> self, string draft_end_title)
		{
			return self.FindAll(c => c.DraftEndTitle == draft_end_title);
		}

		public static ClNotificationMessageMst[] FindAllAtDraftEndMessage(this IList<ClNotificationMessageMst> self, string draft_end_message)
		{
			return self.FindAll(c => c.DraftEndMessage == draft_end_message);
		}

		public static ClNotificationMessageMst[] FindAllAtDraftPickupGroupingKey(this IList<ClNotificationMessageMst> self, int draft_pickup_grouping_key)
		{
			return self.FindAll(c => c.DraftPickupGroupingKey == draft_pickup_grouping_key);
		}

		public static ClNotificationMessageMst[] FindAllAtDraftPickupTitle(this IList<ClNotificationMessageMst> self, string draft_pickup_title)
		{
			return self.FindAll(c => c.DraftPickupTitle == draft_pickup_title);
		}

		public static ClNotificationMessageMst[] FindAllAtDraftPickupMessage(this IList<ClNotificationMessageMst> self, string draft_pickup_message)
		{
			return self.FindAll(c => c.DraftPickupMessage == draft_pickup_message);
		}

		public static ClNotificationMessageMst[] FindAllAtStaminaGroupingKey(this IList<ClNotificationMessageMst> self, int stamina_grouping_key)
		{
			return self.FindAll(c => c.StaminaGroupingKey == stamina_grouping_key);
		}

		public static ClNotificationMessageMst[] FindAllAtStaminaTitle(this IList<ClNotificationMessageMst> self, string stamina_title)
		{
			return self.FindAll(c => c.StaminaTitle == stamina_title);
		}

		public static ClNotificationMessageMst[] FindAllAtStaminaMessage(this IList<ClNotificationMessageMst> self, string stamina_message)
		{
			return self.FindAll(c => c.StaminaMessage == stamina_message);
		}

		/// <summary>
		/// Unlike the extensions, this searches mTable directly. Array.Find throws if no load has
		/// run, returns null when no row has the day, and returns the earliest row when days
		/// repeat.
		/// </summary>
		public static ClNotificationMessageMst Find(int day)
		{
			return Array.Find(mTable,c => c.Day == day);
		}
    }
}
