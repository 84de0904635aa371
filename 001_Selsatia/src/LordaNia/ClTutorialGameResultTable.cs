/*
 * Loads per-match tutorial game results from CSV into a static array and lets callers filter them.
 * LoadFromAssetBundle or LoadFromLocal fetches the text, LoadFromCsv builds one
 * ClTutorialGameResultMst per non-empty five-column line, and Items exposes the array. Each row
 * records a season delimiter, a match number, both teams' scores and the rival's team ID. Unlike
 * the counts in the ranking rows, the scores are signed ints. The FindAt and FindAll extension
 * methods filter any list of rows by one column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia
{
	[Serializable]
	public sealed class ClTutorialGameResultMst
	{
		[SerializeField] private SEASON_DELIMITER_TYPE _seasonDelimiterType;
		[SerializeField] private int _matchNum;
		[SerializeField] private int _myScore;
		[SerializeField] private int _rivalScore;
		[SerializeField] private int _rivalRealTeamId;
		/// <summary>
		/// Leaves every field at its default: zero scores and IDs and the zero value of
		/// SEASON_DELIMITER_TYPE.
		/// </summary>
		public ClTutorialGameResultMst() { }
		/// <summary>
		/// Argument order matches CSV columns 0 to 4.
		/// </summary>
		public ClTutorialGameResultMst(SEASON_DELIMITER_TYPE season_delimiter_type, int match_num, int my_score, int rival_score, int rival_real_team_id)
		{
			_seasonDelimiterType = season_delimiter_type;
			_matchNum = match_num;
			_myScore = my_score;
			_rivalScore = rival_score;
			_rivalRealTeamId = rival_real_team_id;
		}
		/// <summary>
		/// シーズン区切り
		/// </summary>
		public SEASON_DELIMITER_TYPE SeasonDelimiterType { get { return _seasonDelimiterType; } }
		/// <summary>
		/// 試合番号
		/// </summary>
		public int MatchNum { get { return _matchNum; } }
		/// <summary>
		/// 自チーム得点
		/// </summary>
		public int MyScore { get { return _myScore; } }
		/// <summary>
		/// 対戦相手チーム得点
		/// </summary>
		public int RivalScore { get { return _rivalScore; } }
		/// <summary>
		/// 対戦相手実チーム
		/// </summary>
		public int RivalRealTeamId { get { return _rivalRealTeamId; } }
		public override string ToString() { return SelsatiaUtils.ToLogString(this); }
	}
	public static class ClTutorialGameResultTable
	{
		/// <summary>
		/// Null until the first load; LoadFromCsv replaces it with a new array each time it runs.
		/// </summary>
		private static ClTutorialGameResultMst[] mTable = null;

		/// <summary>
		/// AssetBundleから読み込む
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// A failed load still calls onLoaded but keeps the previous table, or an empty one.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_game_result.csv", text =>
			{
				// A null asset is passed on as null rather than read, so it reaches the
				// blank-input check in LoadFromCsv.
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}, () => { if(mTable == null) { mTable = new ClTutorialGameResultMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// ローカルから読み込む
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			// Only a success callback is given, so this method has no path that installs an empty
			// table when loading fails.
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_game_result", text =>
			{
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			});
		}

		/// <summary>
		/// CSVデータから読み込む
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			// Null, empty or whitespace-only text leaves an empty, non-null table.
			if(csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTutorialGameResultMst[0];
				return;
			}
			// With RemoveEmptyEntries, text such as 1,3,5,2,12 followed by a newline yields one
			// line rather than two; the first line is data, not a header.
			string[] lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			mTable = new ClTutorialGameResultMst[lines.Length];
			for(int i = 0; i < lines.Length; ++i)
			{
				// Columns are read by position: 0 is the season, 1 the match number, 2 the own
				// score, 3 the rival score and 4 the rival team ID.
				string[] row = lines[i].Split(',');
				SEASON_DELIMITER_TYPE season_delimiter_type = row.ElementAtOrDefault(0).ToEnumOrDefault<SEASON_DELIMITER_TYPE>();
				int match_num = row.ElementAtOrDefault(1).ToIntOrDefault();
				int my_score = row.ElementAtOrDefault(2).ToIntOrDefault();
				int rival_score = row.ElementAtOrDefault(3).ToIntOrDefault();
				// ElementAtOrDefault returns null for a column the line lacks, and that null is
				// passed on to the converter.
				int rival_real_team_id = row.ElementAtOrDefault(4).ToIntOrDefault();

				mTable[i] = new ClTutorialGameResultMst(
					season_delimiter_type, 
					match_num, 
					my_score, 
					rival_score, 
					rival_real_team_id);
			}
		}
		public static ClTutorialGameResultMst[] Items { get { return mTable; } }
		/// <summary>
		/// Returns an empty string when no table is loaded or the table is empty; otherwise it
		/// returns one log line per row.
		/// </summary>
		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		/// <summary>
		/// FindAtMatchNum on its own searches the rows of every season; calling
		/// FindAllAtSeasonDelimiterType first and then FindAtMatchNum on that array picks a match
		/// within one season.
		/// </summary>
		public static ClTutorialGameResultMst FindAtSeasonDelimiterType(this IList<ClTutorialGameResultMst> self, SEASON_DELIMITER_TYPE season_delimiter_type) { return self.Find(c => c.SeasonDelimiterType == season_delimiter_type); }
		public static ClTutorialGameResultMst FindAtMatchNum(this IList<ClTutorialGameResultMst> self, int match_num) { return self.Find(c => c.MatchNum == match_num); }
		public static ClTutorialGameResultMst FindAtMyScore(this IList<ClTutorialGameResultMst> self, int my_score) { return self.Find(c => c.MyScore == my_score); }
		public static ClTutorialGameResultMst FindAtRivalScore(this IList<ClTutorialGameResultMst> self, int rival_score) { return self.Find(c => c.RivalScore == rival_score); }
		public static ClTutorialGameResultMst FindAtRivalRealTeamId(this IList<ClTutorialGameResultMst> self, int rival_real_team_id) { return self.Find(c => c.RivalRealTeamId == rival_real_team_id); }
		public static ClTutorialGameResultMst[] FindAllAtSeasonDelimiterType(this IList<ClTutorialGameResultMst> self, SEASON_DELIMITER_TYPE season_delimiter_type) { return self.FindAll(c => c.SeasonDelimiterType == season_delimiter_type); }
		public static ClTutorialGameResultMst[] FindAllAtMatchNum(this IList<ClTutorialGameResultMst> self, int match_num) { return self.FindAll(c => c.MatchNum == match_num); }
		public static ClTutorialGameResultMst[] FindAllAtMyScore(this IList<ClTutorialGameResultMst> self, int my_score) { return self.FindAll(c => c.MyScore == my_score); }
		public static ClTutorialGameResultMst[] FindAllAtRivalScore(this IList<ClTutorialGameResultMst> self, int rival_score) { return self.FindAll(c => c.RivalScore == rival_score); }
		public static ClTutorialGameResultMst[] FindAllAtRivalRealTeamId(this IList<ClTutorialGameResultMst> self, int rival_real_team_id) { return self.FindAll(c => c.RivalRealTeamId == rival_real_team_id); }
	}
}
