/*
 * Holds the tutorial league standings as an in-memory table of immutable rows. One of the Load
 * methods fetches the CSV text, LoadFromCsv turns each non-empty line into a
 * ClTutorialGameRankingMst and stores the array in the static mTable, and Items hands that array
 * to callers. The Find and FindAll extension methods filter any list of these rows by a single
 * column, so they work on Items or on a subset already narrowed by an earlier call. Until a load
 * has run, mTable and therefore Items are null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// Unity serializes the private [SerializeField] fields, while callers see only get-only
	/// properties, so a row cannot change after construction.
	/// </summary>
	[Serializable]
	public sealed class ClTutorialGameRankingMst
	{
		[SerializeField] private SEASON_DELIMITER_TYPE _seasonDelimiterType;
		[SerializeField] private int _realTeamId;
		[SerializeField] private uint _rank;
		[SerializeField] private uint _winNum;
		[SerializeField] private uint _loseNum;
		[SerializeField] private uint _drawNum;
		[SerializeField] private uint _gamesBihind;
		[SerializeField] private uint _winRate;
		/// <summary>
		/// Leaves every field at its default: zero counts and the zero value of
		/// SEASON_DELIMITER_TYPE.
		/// </summary>
		public ClTutorialGameRankingMst() { }
		/// <summary>
		/// Arguments come in CSV column order, the same positions LoadFromCsv reads them from.
		/// </summary>
		public ClTutorialGameRankingMst(SEASON_DELIMITER_TYPE season_delimiter_type, int real_team_id, uint rank, uint win_num, uint lose_num, uint draw_num, uint games_bihind, uint win_rate)
		{
			_seasonDelimiterType = season_delimiter_type;
			_realTeamId = real_team_id;
			_rank = rank;
			_winNum = win_num;
			_loseNum = lose_num;
			_drawNum = draw_num;
			_gamesBihind = games_bihind;
			_winRate = win_rate;
		}
		/// <summary>
		/// シーズン毎に切り分けるためのもの
		/// </summary>
		public SEASON_DELIMITER_TYPE SeasonDelimiterType { get { return _seasonDelimiterType; } }
		/// <summary>
		/// 実チームID
		/// </summary>
		public int RealTeamId { get { return _realTeamId; } }
		/// <summary>
		/// 順位
		/// </summary>
		public uint Rank { get { return _rank; } }
		/// <summary>
		/// 勝数
		/// </summary>
		public uint WinNum { get { return _winNum; } }
		/// <summary>
		/// 敗数
		/// </summary>
		public uint LoseNum { get { return _loseNum; } }
		/// <summary>
		/// 引き分け数
		/// </summary>
		public uint DrawNum { get { return _drawNum; } }
		/// <summary>
		/// 首位差
		/// </summary>
		public uint GamesBihind { get { return _gamesBihind; } }
		/// <summary>
		/// 勝率
		/// </summary>
		public uint WinRate { get { return _winRate; } }
		/// <summary>
		/// Formats the row through SelsatiaUtils.ToLogString; the table's static ToString joins
		/// these strings one per line.
		/// </summary>
		public override string ToString() { return SelsatiaUtils.ToLogString(this); }
	}
	public static class ClTutorialGameRankingTable
	{
		/// <summary>
		/// Shared by every method of the class and replaced wholesale on each parse rather than
		/// appended to, so a second load discards the rows of the first.
		/// </summary>
		private static ClTutorialGameRankingMst[] mTable = null;

		/// <summary>
		/// AssetBundleから読み込む
		/// </summary>
		public static void LoadFromAssetBundle(Action onLoaded = null)
		{
			// On a load failure the second callback still reports completion but leaves mTable, unless null, as
			// it was, so the callback alone does not tell failure from success.
			Loader.LoadAssetBundle<TextAsset>("Master/cl_tutorial_game_ranking.csv", text =>
			{
				// A null asset is passed on as null rather than dereferenced, so it reaches
				// LoadFromCsv's blank-input check.
				LoadFromCsv(text != null ? text.text : null);
				onLoaded.Call();
			}, () => { if(mTable == null) { mTable = new ClTutorialGameRankingMst[0]; } onLoaded.Call(); });
		}

		/// <summary>
		/// ローカルから読み込む
		/// </summary>
		public static void LoadFromLocal(Action onLoaded = null)
		{
			// Only a success callback is passed here, so unlike LoadFromAssetBundle this method
			// has no path that substitutes an empty table when loading fails.
			Loader.LoadResources<TextAsset>("LocalData/Master/cl_tutorial_game_ranking", text =>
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
			// Blank or null input yields an empty array rather than null, so mTable is non-null
			// after any call to this method.
			if(csv.IsNullOrWhiteSpace())
			{
				mTable = new ClTutorialGameRankingMst[0];
				return;
			}
			// RemoveEmptyEntries drops blank lines such as the one after a trailing newline; every
			// other line, the first included, becomes a row, so the data has no header line.
			string[] lines = csv.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			// Row i of the table is the i-th non-empty line, in file order.
			mTable = new ClTutorialGameRankingMst[lines.Length];
			for(int i = 0; i < lines.Length; ++i)
			{
				// Fields are split on bare commas, so no value can itself contain a comma.
				string[] row = lines[i].Split(',');
				// ElementAtOrDefault returns null instead of throwing when a line is short; for a
				// line such as A,15,1, columns 3 to 7 come through as null and are left to the
				// converters.
				SEASON_DELIMITER_TYPE season_delimiter_type = row.ElementAtOrDefault(0).ToEnumOrDefault<SEASON_DELIMITER_TYPE>();
				int real_team_id = row.ElementAtOrDefault(1).ToIntOrDefault();
				uint rank = row.ElementAtOrDefault(2).ToUIntOrDefault();
				uint win_num = row.ElementAtOrDefault(3).ToUIntOrDefault();
				uint lose_num = row.ElementAtOrDefault(4).ToUIntOrDefault();
				uint draw_num = row.ElementAtOrDefault(5).ToUIntOrDefault();
				uint games_bihind = row.ElementAtOrDefault(6).ToUIntOrDefault();
				uint win_rate = row.ElementAtOrDefault(7).ToUIntOrDefault();

				mTable[i] = new ClTutorialGameRankingMst(
					season_delimiter_type, 
					real_team_id, 
					rank, 
					win_num, 
					lose_num, 
					draw_num, 
					games_bihind, 
					win_rate);
			}
		}
		public static ClTutorialGameRankingMst[] Items { get { return mTable; } }
		public static string ToString()
		{
			if(mTable.IsNullOrEmpty()) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		/// <summary>
		/// Each FindAt method returns the result of the list's Find for one column; the matching
		/// FindAllAt method returns the list's FindAll result as an array. Items can be passed
		/// directly, since arrays implement IList.
		/// </summary>
		public static ClTutorialGameRankingMst FindAtSeasonDelimiterType(this IList<ClTutorialGameRankingMst> self, SEASON_DELIMITER_TYPE season_delimiter_type) { return self.Find(c => c.SeasonDelimiterType == season_delimiter_type); }
		public static ClTutorialGameRankingMst FindAtRealTeamId(this IList<ClTutorialGameRankingMst> self, int real_team_id) { return self.Find(c => c.RealTeamId == real_team_id); }
		public static ClTutorialGameRankingMst FindAtRank(this IList<ClTutorialGameRankingMst> self, uint rank) { return self.Find(c => c.Rank == rank); }
		public static ClTutorialGameRankingMst FindAtWinNum(this IList<ClTutorialGameRankingMst> self, uint win_num) { return self.Find(c => c.WinNum == win_num); }
		public static ClTutorialGameRankingMst FindAtLoseNum(this IList<ClTutorialGameRankingMst> self, uint lose_num) { return self.Find(c => c.LoseNum == lose_num); }
		public static ClTutorialGameRankingMst FindAtDrawNum(this IList<ClTutorialGameRankingMst> self, uint draw_num) { return self.Find(c => c.DrawNum == draw_num); }
		public static ClTutorialGameRankingMst FindAtGamesBihind(this IList<ClTutorialGameRankingMst> self, uint games_bihind) { return self.Find(c => c.GamesBihind == games_bihind); }
		public static ClTutorialGameRankingMst FindAtWinRate(this IList<ClTutorialGameRankingMst> self, uint win_rate) { return self.Find(c => c.WinRate == win_rate); }
		/// <summary>
		/// Narrowing by season first and then calling FindAtRank or FindAtRealTeamId on the result
		/// picks a row within one season.
		/// </summary>
		public static ClTutorialGameRankingMst[] FindAllAtSeasonDelimiterType(this IList<ClTutorialGameRankingMst> self, SEASON_DELIMITER_TYPE season_delimiter_type) { return self.FindAll(c => c.SeasonDelimiterType == season_delimiter_type); }
		public static ClTutorialGameRankingMst[] FindAllAtRealTeamId(this IList<ClTutorialGameRankingMst> self, int real_team_id) { return self.FindAll(c => c.RealTeamId == real_team_id); }
		public static ClTutorialGameRankingMst[] FindAllAtRank(this IList<ClTutorialGameRankingMst> self, uint rank) { return self.FindAll(c => c.Rank == rank); }
		public static ClTutorialGameRankingMst[] FindAllAtWinNum(this IList<ClTutorialGameRankingMst> self, uint win_num) { return self.FindAll(c => c.WinNum == win_num); }
		public static ClTutorialGameRankingMst[] FindAllAtLoseNum(this IList<ClTutorialGameRankingMst> self, uint lose_num) { return self.FindAll(c => c.LoseNum == lose_num); }
		public static ClTutorialGameRankingMst[] FindAllAtDrawNum(this IList<ClTutorialGameRankingMst> self, uint draw_num) { return self.FindAll(c => c.DrawNum == draw_num); }
		public static ClTutorialGameRankingMst[] FindAllAtGamesBihind(this IList<ClTutorialGameRankingMst> self, uint games_bihind) { return self.FindAll(c => c.GamesBihind == games_bihind); }
		public static ClTutorialGameRankingMst[] FindAllAtWinRate(this IList<ClTutorialGameRankingMst> self, uint win_rate) { return self.FindAll(c => c.WinRate == win_rate); }
	}
}
