/*
 * Keeps one static table of town character motion rows, each row a CHARACTER_MODEL_TYPE plus ten
 * motion name strings. The rows come from a CSV text asset loaded from an asset bundle or from
 * local resources. Both loaders pass the text to LoadFromCsv, which replaces mTable as a whole.
 * Items, ToString and Find then read whatever the last load produced, and mTable stays null until
 * the first load. Extension methods search any list of rows by a single column, returning either
 * one row or every matching row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia {
	public static class ClTownCharaMotionTable {
		private static ClTownCharaMotionMst[] mTable;

		/// <summary>
		/// Loading is asynchronous, and onLoaded runs only after LoadFromCsv has swapped in the new
		/// table.
		/// </summary>
		public static void LoadFromAssetBundle(System.Action onLoaded = null) {
			Loader.LoadAssetBundle<TextAsset>("Master/cl_town_chara_motion.csv", delegate(TextAsset text) {
				// A null asset becomes null text, which LoadFromCsv turns into an empty table, so
				// earlier rows are dropped rather than kept.
				LoadFromCsv((!(text != null)) ? ((string)null) : text.text);
				onLoaded.Call();
			}, delegate {
				// On failure the table is left as it was (empty if null), but onLoaded is still invoked so callers
				// are not left waiting.
				if (mTable == null) { mTable = new ClTownCharaMotionMst[0]; }
				onLoaded.Call();
			});
		}

		/// <summary>
		/// Unlike the bundle loader, no failure callback is passed here, so onLoaded fires only
		/// when Loader calls the success delegate.
		/// </summary>
		public static void LoadFromLocal(System.Action onLoaded = null) {
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_town_chara_motion", delegate(TextAsset text) {
				LoadFromCsv((!(text != null)) ? ((string)null) : text.text);
				onLoaded.Call();
			});
		}

		/// <summary>
		/// Null, empty or whitespace-only text gives a zero-length table rather than null. No line
		/// is skipped as a header, so every non-blank line becomes a row.
		/// </summary>
		public static void LoadFromCsv(string csv) {
			if (csv.IsNullOrWhiteSpace()) {
				mTable = new ClTownCharaMotionMst[0];
				return;
			}
			// RemoveEmptyEntries drops blank lines, so "A\nB\n\nC\n" yields three rows, and the
			// array size matches the row count exactly.
			string[] array = csv.Split(new char[1] {
				'\n'
			}, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClTownCharaMotionMst[array.Length];
			for (int i = 0; i < array.Length; i++) {
				// The split is a plain comma split with no quoting, so a comma inside a motion
				// name would shift every later column.
				string[] array2 = array[i].Split(new char[1] {
					','
				});
				// ElementAtOrDefault returns null for missing columns. A line such as
				// "X,idle,wait" therefore gets null for walk through regress. The first column is
				// converted with default(CHARACTER_MODEL_TYPE) as its fallback.
				CHARACTER_MODEL_TYPE model_type = array2.ElementAtOrDefault(0).ToEnumOrDefault(default(CHARACTER_MODEL_TYPE));
				string idle = array2.ElementAtOrDefault(1);
				string long_idle = array2.ElementAtOrDefault(2);
				string walk = array2.ElementAtOrDefault(3);
				string run = array2.ElementAtOrDefault(4);
				string jump = array2.ElementAtOrDefault(5);
				string joy = array2.ElementAtOrDefault(6);
				string feeldown = array2.ElementAtOrDefault(7);
				string get = array2.ElementAtOrDefault(8);
				string newcomer = array2.ElementAtOrDefault(9);
				string regress = array2.ElementAtOrDefault(10);
				mTable[i] = new ClTownCharaMotionMst(model_type, idle, long_idle, walk, run, jump, joy, feeldown, get, newcomer, regress);
			}
		}

		/// <summary>
		/// Returns the table array itself rather than a copy, and null if nothing has been loaded
		/// yet.
		/// </summary>
		public static ClTownCharaMotionMst[] Items {
			get {
				return mTable;
			}
		}

		/// <summary>
		/// Joins each row's own ToString with newlines and gives an empty string when the table is
		/// null or has no rows.
		/// </summary>
		public static string ToString() {
			if (mTable.IsNullOrEmpty()) {
				return string.Empty;
			}
			return mTable.Select((ClTownCharaMotionMst c) => c.ToString()).ConcatWith("\n");
		}

		/// <summary>
		/// These single-row finders search the list passed in rather than mTable, so they also work
		/// on filtered subsets such as FindAll results. String columns are matched with ==, which
		/// is ordinal and case-sensitive.
		/// </summary>
		public static ClTownCharaMotionMst FindAtModelType(this IList<ClTownCharaMotionMst> self, CHARACTER_MODEL_TYPE model_type) {
			return self.Find((ClTownCharaMotionMst c) => c.ModelType == model_type);
		}

		public static ClTownCharaMotionMst FindAtIdle(this IList<ClTownCharaMotionMst> self, string idle) {
			return self.Find((ClTownCharaMotionMst c) => c.Idle == idle);
		}

		public static ClTownCharaMotionMst FindAtLongIdle(this IList<ClTownCharaMotionMst> self, string long_idle) {
			return self.Find((ClTownCharaMotionMst c) => c.LongIdle == long_idle);
		}

		public static ClTownCharaMotionMst FindAtWalk(this IList<ClTownCharaMotionMst> self, string walk) {
			return self.Find((ClTownCharaMotionMst c) => c.Walk == walk);
		}

		public static ClTownCharaMotionMst FindAtRun(this IList<ClTownCharaMotionMst> self, string run) {
			return self.Find((ClTownCharaMotionMst c) => c.Run == run);
		}

		public static ClTownCharaMotionMst FindAtJump(this IList<ClTownCharaMotionMst> self, string jump) {
			return self.Find((ClTownCharaMotionMst c) => c.Jump == jump);
		}

		public static ClTownCharaMotionMst FindAtJoy(this IList<ClTownCharaMotionMst> self, string joy) {
			return self.Find((ClTownCharaMotionMst c) => c.Joy == joy);
		}

		public static ClTownCharaMotionMst FindAtFeeldown(this IList<ClTownCharaMotionMst> self, string feeldown) {
			return self.Find((ClTownCharaMotionMst c) => c.Feeldown == feeldown);
		}

		public static ClTownCharaMotionMst FindAtGet(this IList<ClTownCharaMotionMst> self, string get) {
			return self.Find((ClTownCharaMotionMst c) => c.Get == get);
		}

		public static ClTownCharaMotionMst FindAtNewcomer(this IList<ClTownCharaMotionMst> self, string newcomer) {
			return self.Find((ClTownCharaMotionMst c) => c.Newcomer == newcomer);
		}

		public static ClTownCharaMotionMst FindAtRegress(this IList<ClTownCharaMotionMst> self, string regress) {
			return self.Find((ClTownCharaMotionMst c) => c.Regress == regress);
		}

		/// <summary>
		/// The FindAll variants collect every row whose column equals the given value and return
		/// them as an array.
		/// </summary>
		public static ClTownCharaMotionMst[] FindAllAtModelType(this IList<ClTownCharaMotionMst> self, CHARACTER_MODEL_TYPE model_type) {
			return self.FindAll((ClTownCharaMotionMst c) => c.ModelType == model_type);
		}

		public static ClTownCharaMotionMst[] FindAllAtIdle(this IList<ClTownCharaMotionMst> self, string idle) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Idle == idle);
		}

		public static ClTownCharaMotionMst[] FindAllAtLongIdle(this IList<ClTownCharaMotionMst> self, string long_idle) {
			return self.FindAll((ClTownCharaMotionMst c) => c.LongIdle == long_idle);
		}

		public static ClTownCharaMotionMst[] FindAllAtWalk(this IList<ClTownCharaMotionMst> self, string walk) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Walk == walk);
		}

		public static ClTownCharaMotionMst[] FindAllAtRun(this IList<ClTownCharaMotionMst> self, string run) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Run == run);
		}

		public static ClTownCharaMotionMst[] FindAllAtJump(this IList<ClTownCharaMotionMst> self, string jump) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Jump == jump);
		}

		public static ClTownCharaMotionMst[] FindAllAtJoy(this IList<ClTownCharaMotionMst> self, string joy) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Joy == joy);
		}

		public static ClTownCharaMotionMst[] FindAllAtFeeldown(this IList<ClTownCharaMotionMst> self, string feeldown) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Feeldown == feeldown);
		}

		public static ClTownCharaMotionMst[] FindAllAtGet(this IList<ClTownCharaMotionMst> self, string get) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Get == get);
		}

		public static ClTownCharaMotionMst[] FindAllAtNewcomer(this IList<ClTownCharaMotionMst> self, string newcomer) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Newcomer == newcomer);
		}

		public static ClTownCharaMotionMst[] FindAllAtRegress(this IList<ClTownCharaMotionMst> self, string regress) {
			return self.FindAll((ClTownCharaMotionMst c) => c.Regress == regress);
		}

		/// <summary>
		/// Searches mTable directly and returns the first row with this model type, or null when
		/// none matches. Array.Find throws on a null array, so this needs a completed load first.
		/// </summary>
		public static ClTownCharaMotionMst Find(CHARACTER_MODEL_TYPE model_type) {
			return Array.Find(mTable, (ClTownCharaMotionMst c) => c.ModelType == model_type);
		}
	}
}
