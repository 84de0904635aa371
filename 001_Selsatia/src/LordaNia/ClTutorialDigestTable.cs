/*
 * Keeps the tutorial digest master rows in one static array, loaded the same way as the score
 * table. Asset bundle or Resources text goes to LoadFromCsv, which builds one ClTutorialDigestMst
 * per non-empty line. Column 0 is parsed as a SEASON_DELIMITER_TYPE enum and columns 1 to 12 as
 * integers. The extension methods search a supplied list on one column, while the static Find at
 * the end searches the loaded array itself. Rows carry score_id and is_top columns with the same
 * names as ClTutorialDigestScoreTable, and no code here links the two tables.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;

// generated

// チュートリアルダイジェスト表のマスタデータテーブルクラス
namespace LordaNia {

	public static class ClTutorialDigestTable {

		// マスタデータテーブル
		private static ClTutorialDigestMst[] mTable;

        // assetbundle から Load
		public static void LoadFromAssetBundle(Action onLoaded = null) {
			// Failure leaves mTable untouched unless null but still calls onLoaded, so Items may be empty or
			// hold the previous table afterwards.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_digest.csv", (text) => {
                // Null text leads to an empty table through LoadFromCsv. Any successful call
                // replaces the previous rows wholesale.
                LoadFromCsv(text != null ? text.text : null);
                onLoaded.Call();
			}, () => {
				if(mTable == null) { mTable = new ClTutorialDigestMst[0]; }
				onLoaded.Call();
			});
		}

        // resources から Load
        public static void LoadFromLocal(Action onLoaded = null) {
			// There is no failure callback here. Null text from the loader empties the table, and
			// onLoaded runs either way.
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_digest", (text) => {
                LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		// CSV から Load
		public static void LoadFromCsv(string csv) {
			// Null or whitespace-only input gives an empty, non-null array, so Items, ToString and
			// Find below work on it.
			if(csv.IsNullOrWhiteSpace()) {
				mTable = new ClTutorialDigestMst[0];
				return;
			}
			
			// Only "\n" ends a line, and blank lines are dropped. Every other line, including a
			// header, becomes a row. Under CRLF endings the "\r" stays on each line's last field,
			// is_top.
			var lines = csv.Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
			// One slot per surviving line, each filled by the loop, so Items never contains null
			// entries after a parse.
			mTable = new ClTutorialDigestMst[lines.Length];
			for(int i = 0; i < lines.Length; i++) {
				// Empty fields are kept so positions stay fixed. A line such as "X,,2" still reads
				// match_num from index 2, while schedule_id gets an empty string.
				var parameters = lines[i].Split(new[] { "," }, StringSplitOptions.None);
				// Column 0 goes through ToEnumOrDefault rather than ToIntOrDefault. global::
				// resolves the enum type from the global namespace, not from LordaNia.
				var season_delimiter_type = parameters.ElementAtOrDefault(0).ToEnumOrDefault<global::SEASON_DELIMITER_TYPE>();
				// Columns 1 to 12 are read strictly by position. A missing trailing column arrives
				// as null from ElementAtOrDefault and goes to ToIntOrDefault unchanged.
				var schedule_id = parameters.ElementAtOrDefault(1).ToIntOrDefault();
				var match_num = parameters.ElementAtOrDefault(2).ToIntOrDefault();
				var opponent_num = parameters.ElementAtOrDefault(3).ToIntOrDefault();
				var team_id = parameters.ElementAtOrDefault(4).ToIntOrDefault();
				var top_idx = parameters.ElementAtOrDefault(5).ToIntOrDefault();
				var bottom_idx = parameters.ElementAtOrDefault(6).ToIntOrDefault();
				var top_score = parameters.ElementAtOrDefault(7).ToIntOrDefault();
				var bottom_score = parameters.ElementAtOrDefault(8).ToIntOrDefault();
				var team_power = parameters.ElementAtOrDefault(9).ToIntOrDefault();
				var match_id = parameters.ElementAtOrDefault(10).ToIntOrDefault();
				var score_id = parameters.ElementAtOrDefault(11).ToIntOrDefault();
				// is_top is the last CSV column, index 12. For a line ending ",7,1", score_id is 7
				// and is_top is 1, while a twelve-field line supplies null for is_top.
				var is_top = parameters.ElementAtOrDefault(12).ToIntOrDefault();
				// Arguments follow the constructor's order, which puts is_top second. A new column
				// must be added here, in the parse lines above and in ClTutorialDigestMst together.
				mTable[i] = new ClTutorialDigestMst(season_delimiter_type, is_top, schedule_id, match_num, opponent_num, team_id, top_idx, bottom_idx, top_score, bottom_score, team_power, match_id, score_id);
			}
		}

        // Getter
		public static ClTutorialDigestMst[] Items { get { return mTable; } }

		// 出力
		public static string ToString() {
			// Covers both the null state before any load and an empty table.
			if(mTable.IsNullOrEmpty()) {
				return string.Empty;
			}
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}


        // season_delimiter_type 列から検索
        public static ClTutorialDigestMst FindAtSeasonDelimiterType(this IList<ClTutorialDigestMst> self, global::SEASON_DELIMITER_TYPE season_delimiter_type) {
            // Matches on the enum value parsed from column 0 and returns only the first such row
            // in list order.
            return self.Find(c => c.SeasonDelimiterType == season_delimiter_type);
        }


        // is_top 列から検索
        public static ClTutorialDigestMst FindAtIsTop(this IList<ClTutorialDigestMst> self, int is_top) {
            // The first row in list order wins; FindAllAtIsTop returns every row with this value.
            return self.Find(c => c.IsTop == is_top);
        }


        // schedule_id 列から検索
        public static ClTutorialDigestMst FindAtScheduleId(this IList<ClTutorialDigestMst> self, int schedule_id) {
            return self.Find(c => c.ScheduleId == schedule_id);
        }


        // match_num 列から検索
        public static ClTutorialDigestMst FindAtMatchNum(this IList<ClTutorialDigestMst> self, int match_num) {
            return self.Find(c => c.MatchNum == match_num);
        }


        // opponent_num 列から検索
        public static ClTutorialDigestMst FindAtOpponentNum(this IList<ClTutorialDigestMst> self, int opponent_num) {
            return self.Find(c => c.OpponentNum == opponent_num);
        }


        // team_id 列から検索
        public static ClTutorialDigestMst FindAtTeamId(this IList<ClTutorialDigestMst> self, int team_id) {
            return self.Find(c => c.TeamId == team_id);
        }


        // top_idx 列から検索
        public static ClTutorialDigestMst FindAtTopIdx(this IList<ClTutorialDigestMst> self, int top_idx) {
            return self.Find(c => c.TopIdx == top_idx);
        }


        // bottom_idx 列から検索
        public static ClTutorialDigestMst FindAtBottomIdx(this IList<ClTutorialDigestMst> self, int bottom_idx) {
            return self.Find(c => c.BottomIdx == bottom_idx);
        }


        // top_score 列から検索
        public static ClTutorialDigestMst FindAtTopScore(this IList<ClTutorialDigestMst> self, int top_score) {
            return self.Find(c => c.TopScore == top_score);
        }


        // bottom_score 列から検索
        public static ClTutorialDigestMst FindAtBottomScore(this IList<ClTutorialDigestMst> self, int bottom_score) {
            return self.Find(c => c.BottomScore == bottom_score);
        }


        // team_power 列から検索
        public static ClTutorialDigestMst FindAtTeamPower(this IList<ClTutorialDigestMst> self, int team_power) {
            return self.Find(c => c.TeamPower == team_power);
        }


        // match_id 列から検索
        public static ClTutorialDigestMst FindAtMatchId(this IList<ClTutorialDigestMst> self, int match_id) {
            return self.Find(c => c.MatchId == match_id);
        }


        // score_id 列から検索
        public static ClTutorialDigestMst FindAtScoreId(this IList<ClTutorialDigestMst> self, int score_id) {
            // Returns the first digest row with this score_id, searching the given list rather
            // than the score table.
            return self.Find(c => c.ScoreId == score_id);
        }


        // season_delimiter_type 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtSeasonDelimiterType(this IList<ClTutorialDigestMst> self, global::SEASON_DELIMITER_TYPE season_delimiter_type) {
            // Returns every row parsed with this enum value, which is how callers get all rows for
            // one season delimiter.
            return self.FindAll(c => c.SeasonDelimiterType == season_delimiter_type);
        }


        // is_top 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtIsTop(this IList<ClTutorialDigestMst> self, int is_top) {
            return self.FindAll(c => c.IsTop == is_top);
        }


        // schedule_id 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtScheduleId(this IList<ClTutorialDigestMst> self, int schedule_id) {
            return self.FindAll(c => c.ScheduleId == schedule_id);
        }


        // match_num 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtMatchNum(this IList<ClTutorialDigestMst> self, int match_num) {
            return self.FindAll(c => c.MatchNum == match_num);
        }


        // opponent_num 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtOpponentNum(this IList<ClTutorialDigestMst> self, int opponent_num) {
            return self.FindAll(c => c.OpponentNum == opponent_num);
        }


        // team_id 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtTeamId(this IList<ClTutorialDigestMst> self, int team_id) {
            return self.FindAll(c => c.TeamId == team_id);
        }


        // top_idx 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtTopIdx(this IList<ClTutorialDigestMst> self, int top_idx) {
            return self.FindAll(c => c.TopIdx == top_idx);
        }


        // bottom_idx 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtBottomIdx(this IList<ClTutorialDigestMst> self, int bottom_idx) {
            return self.FindAll(c => c.BottomIdx == bottom_idx);
        }


        // top_score 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtTopScore(this IList<ClTutorialDigestMst> self, int top_score) {
            return self.FindAll(c => c.TopScore == top_score);
        }


        // bottom_score 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtBottomScore(this IList<ClTutorialDigestMst> self, int bottom_score) {
            return self.FindAll(c => c.BottomScore == bottom_score);
        }


        // team_power 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtTeamPower(this IList<ClTutorialDigestMst> self, int team_power) {
            return self.FindAll(c => c.TeamPower == team_power);
        }


        // match_id 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtMatchId(this IList<ClTutorialDigestMst> self, int match_id) {
            return self.FindAll(c => c.MatchId == match_id);
        }


        // score_id 列からすべて検索
        public static ClTutorialDigestMst[] FindAllAtScoreId(this IList<ClTutorialDigestMst> self, int score_id) {
            // Collects all digest rows sharing a score_id, for example both the top and bottom
            // rows of one score id if the data has them.
            return self.FindAll(c => c.ScoreId == score_id);
        }


        // season_delimiter_type 列から検索
        public static ClTutorialDigestMst Find(SEASON_DELIMITER_TYPE season_delimiter_type) {
            // Searches mTable directly instead of a passed list, returning its first match or null
            // when none matches. Array.Find throws ArgumentNullException if mTable is still null
            // because no load has run. The parameter type is written without global::, unlike the
            // other methods.
            return Array.Find(mTable, c => c.SeasonDelimiterType == season_delimiter_type);
        }
	}
}
