/*
 * Keeps the tutorial score master rows in one static array, filled by parsing CSV text that comes
 * from an asset bundle, from Resources or directly from a string. Both loaders pass the asset's
 * text to LoadFromCsv, which replaces the whole array, and then invoke onLoaded. Items hands out
 * that same array and is null until some load has run. The FindAt and FindAllAt extension methods
 * each search a list of rows given to them, typically Items, on one column, returning the first
 * match or all matches. Searching Items before a load completes passes null as the list.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;

// generated

// チュートリアルスコア表のマスタデータテーブルクラス
namespace LordaNia {

	public static class ClTutorialDigestScoreTable {

		// マスタデータテーブル
		private static ClTutorialDigestScoreMst[] mTable;

        // assetbundle から Load
		public static void LoadFromAssetBundle(Action onLoaded = null) {
			// On the failure path mTable is left untouched unless null, so Items keeps the previous table (or
			// an empty one), yet onLoaded still runs. The caller cannot tell the two outcomes apart.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_digest_score.csv", (text) => {
                // A null asset becomes a null string, which LoadFromCsv turns into an empty table.
                // On this path the earlier rows are therefore discarded, unlike on the failure
                // path below.
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
			}, () => {
				if(mTable == null) { mTable = new ClTutorialDigestScoreMst[0]; }
				onLoaded.Call();
			});
		}

        // resources から Load
        public static void LoadFromLocal(Action onLoaded = null) {
			// Only a success callback is passed here. If it receives null text, the table ends up
			// empty rather than keeping earlier rows.
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_digest_score", (text) => {
                LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		// CSV から Load
		public static void LoadFromCsv(string csv) {
			// Null or whitespace-only input yields an empty array instead of null, so Items is
			// non-null after any call that reaches this method.
			if(csv.IsNullOrWhiteSpace()) {
				mTable = new ClTutorialDigestScoreMst[0];
				return;
			}
			
			// Lines are split on "\n" only, and RemoveEmptyEntries drops blank lines, including
			// the one after a trailing newline. For example, "1,0,...\n\n2,1,...\n" gives two
			// rows. Every remaining line becomes a row, a header line included. With CRLF text,
			// each line's last field keeps its "\r" when handed to the parser.
			var lines = csv.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
			// The array is sized to the surviving line count and the loop fills every index, so no
			// slot stays null.
			mTable = new ClTutorialDigestScoreMst[lines.Length];
			for(int i = 0; i < lines.Length; i++) {
				// StringSplitOptions.None keeps empty fields, so columns stay positional. In
				// "5,,1" the is_top field at index 1 is an empty string, and inning1 is still read
				// from index 2.
				var parameters = lines[i].Split(new[] { "," }, StringSplitOptions.None);
				// ElementAtOrDefault yields null for a column the line does not have. A
				// three-field line therefore sends null for inning2 through inning9 to
				// ToIntOrDefault instead of throwing.
				var score_id = parameters.ElementAtOrDefault(0).ToIntOrDefault();
				var is_top = parameters.ElementAtOrDefault(1).ToIntOrDefault();
				var inning1 = parameters.ElementAtOrDefault(2).ToIntOrDefault();
				var inning2 = parameters.ElementAtOrDefault(3).ToIntOrDefault();
				var inning3 = parameters.ElementAtOrDefault(4).ToIntOrDefault();
				var inning4 = parameters.ElementAtOrDefault(5).ToIntOrDefault();
				var inning5 = parameters.ElementAtOrDefault(6).ToIntOrDefault();
				var inning6 = parameters.ElementAtOrDefault(7).ToIntOrDefault();
				var inning7 = parameters.ElementAtOrDefault(8).ToIntOrDefault();
				var inning8 = parameters.ElementAtOrDefault(9).ToIntOrDefault();
				var inning9 = parameters.ElementAtOrDefault(10).ToIntOrDefault();
				mTable[i] = new ClTutorialDigestScoreMst(score_id, is_top, inning1, inning2, inning3, inning4, inning5, inning6, inning7, inning8, inning9);
			}
		}

        // Getter
		public static ClTutorialDigestScoreMst[] Items { get { return mTable; } }

		// 出力
		public static string ToString() {
			// mTable is null before any load, and this check covers that as well as an empty
			// table.
			if(mTable.IsNullOrEmpty()) {
				return string.Empty;
			}
			// Produces one ToLogString line per row, joined with "\n" and without a trailing
			// newline.
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}


        // score_id 列から検索
        public static ClTutorialDigestScoreMst FindAtScoreId(this IList<ClTutorialDigestScoreMst> self, int score_id) {
            // Only the first match in list order is returned. If several rows share a score_id,
            // use FindAllAtScoreId to reach the later ones.
            return self.Find(c => c.ScoreId == score_id);
        }


        // is_top 列から検索
        public static ClTutorialDigestScoreMst FindAtIsTop(this IList<ClTutorialDigestScoreMst> self, int is_top) {
            return self.Find(c => c.IsTop == is_top);
        }


        // inning1 列から検索
        public static ClTutorialDigestScoreMst FindAtInning1(this IList<ClTutorialDigestScoreMst> self, int inning1) {
            return self.Find(c => c.Inning1 == inning1);
        }


        // inning2 列から検索
        public static ClTutorialDigestScoreMst FindAtInning2(this IList<ClTutorialDigestScoreMst> self, int inning2) {
            return self.Find(c => c.Inning2 == inning2);
        }


        // inning3 列から検索
        public static ClTutorialDigestScoreMst FindAtInning3(this IList<ClTutorialDigestScoreMst> self, int inning3) {
            return self.Find(c => c.Inning3 == inning3);
        }


        // inning4 列から検索
        public static ClTutorialDigestScoreMst FindAtInning4(this IList<ClTutorialDigestScoreMst> self, int inning4) {
            return self.Find(c => c.Inning4 == inning4);
        }


        // inning5 列から検索
        public static ClTutorialDigestScoreMst FindAtInning5(this IList<ClTutorialDigestScoreMst> self, int inning5) {
            return self.Find(c => c.Inning5 == inning5);
        }


        // inning6 列から検索
        public static ClTutorialDigestScoreMst FindAtInning6(this IList<ClTutorialDigestScoreMst> self, int inning6) {
            return self.Find(c => c.Inning6 == inning6);
        }


        // inning7 列から検索
        public static ClTutorialDigestScoreMst FindAtInning7(this IList<ClTutorialDigestScoreMst> self, int inning7) {
            return self.Find(c => c.Inning7 == inning7);
        }


        // inning8 列から検索
        public static ClTutorialDigestScoreMst FindAtInning8(this IList<ClTutorialDigestScoreMst> self, int inning8) {
            return self.Find(c => c.Inning8 == inning8);
        }


        // inning9 列から検索
        public static ClTutorialDigestScoreMst FindAtInning9(this IList<ClTutorialDigestScoreMst> self, int inning9) {
            return self.Find(c => c.Inning9 == inning9);
        }


        // score_id 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtScoreId(this IList<ClTutorialDigestScoreMst> self, int score_id) {
            // Collects every row with this score_id, which lets several rows share one score id,
            // such as rows differing only in IsTop.
            return self.FindAll(c => c.ScoreId == score_id);
        }


        // is_top 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtIsTop(this IList<ClTutorialDigestScoreMst> self, int is_top) {
            return self.FindAll(c => c.IsTop == is_top);
        }


        // inning1 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning1(this IList<ClTutorialDigestScoreMst> self, int inning1) {
            return self.FindAll(c => c.Inning1 == inning1);
        }


        // inning2 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning2(this IList<ClTutorialDigestScoreMst> self, int inning2) {
            return self.FindAll(c => c.Inning2 == inning2);
        }


        // inning3 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning3(this IList<ClTutorialDigestScoreMst> self, int inning3) {
            return self.FindAll(c => c.Inning3 == inning3);
        }


        // inning4 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning4(this IList<ClTutorialDigestScoreMst> self, int inning4) {
            return self.FindAll(c => c.Inning4 == inning4);
        }


        // inning5 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning5(this IList<ClTutorialDigestScoreMst> self, int inning5) {
            return self.FindAll(c => c.Inning5 == inning5);
        }


        // inning6 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning6(this IList<ClTutorialDigestScoreMst> self, int inning6) {
            return self.FindAll(c => c.Inning6 == inning6);
        }


        // inning7 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning7(this IList<ClTutorialDigestScoreMst> self, int inning7) {
            return self.FindAll(c => c.Inning7 == inning7);
        }


        // inning8 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning8(this IList<ClTutorialDigestScoreMst> self, int inning8) {
            return self.FindAll(c => c.Inning8 == inning8);
        }


        // inning9 列からすべて検索
        public static ClTutorialDigestScoreMst[] FindAllAtInning9(this IList<ClTutorialDigestScoreMst> self, int inning9) {
            return self.FindAll(c => c.Inning9 == inning9);
        }
	}
}
