using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using LordaNia;
using Selsatia.Common;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>Season results: what the schedule and ranking screens are given, through the client's protocol.</summary>
	public class ResultsTests
	{
		/// <summary>From MyPage's menu, a button of the menu dialog, then the scene's load.</summary>
		private static string FromMenu(string button)
		{
			return "tap MyPageScene/mFooterUI/mMenuButton/mButton\nwait 2\ntap " + button + "\nwait 6\n";
		}

		/// <summary>GameResult's "watch digest", the digest played through, then a look at the screen.</summary>
		private const string WatchDigest = "tap mDigestButtonUI\nwait 90\nscreen\n";

		/// <summary>The digest loaded its models, played its innings to the end and gave the screen back to GameResult (the next screen after those taken on the way shows it), with no fault on the way.</summary>
		private static void AssertDigestPlayedToItsEnd(string output, int screensOnTheWay = 0)
		{
			int digest = output.IndexOf("scene: Digest");
			Assert.True(digest >= 0, output);
			Assert.DoesNotMatch("\n(Error|Exception):", output.Substring(digest));
			int after = output.IndexOf("\nscreen: ", digest, StringComparison.Ordinal);
			for (int i = 0; i < screensOnTheWay; i++) after = output.IndexOf("\nscreen: ", after + 1, StringComparison.Ordinal);
			int next = output.IndexOf("\nscreen: ", after + 1, StringComparison.Ordinal);
			string shown = output.Substring(after, (next < 0 ? output.Length : next) - after);
			Assert.DoesNotContain("  DigestScene", shown);
			Assert.Contains("  GameResultScene", shown);
		}

		/// <summary>The digest's first screen shows a matchup title of cl_digest_vs's rows for the match type.</summary>
		private static void AssertDigestOpensWithATitleOf(string output, MATCH_TYPE matchType)
		{
			string vs = output.Substring(output.IndexOf("scene: Digest")).Split("\nscreen: ")[1];
			string title = Regex.Match(vs, "mVsState\n *mTitle \"([^\"]*)\"").Groups[1].Value;
			Assert.Contains(File.ReadAllLines(Path.Combine(GameServer.Assets.FindDownloads(), "Master", "cl_digest_vs.csv")), l => l.StartsWith(matchType + ",TITLE,") && l.Split(',')[4] == title);
		}

		/// <summary>
		/// Schedule from MyPage's menu, with no "not matching" notice, lists the month's games with the scores of those played; opening the
		/// first one lays GameResult over it, whose scoreboard's runs and innings add up to that score, and whose plates show its
		/// home runs (the game played for that schedule has some) and the player's starting pitcher; its digest plays to its end.
		/// The Climax Series tab's game opens its digest as a Climax Series game.
		/// </summary>
		[Fact]
		public void ScheduleOpensAPlayedGameWithItsBoxScore()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mScheduleButtonUI") + "screen\n"
					+ "tap ScheduleScene/mGameScroll/mGameInfoItemUIOriginal(Clone)/mBaseUI\nwait 5\nscreen\n" + WatchDigest + "quit\n", null, data, port);
				int schedule = output.IndexOf("scene: Schedule");
				int result = output.IndexOf("scene: GameResult");
				Assert.True(schedule >= 0 && result > schedule, output);
				Assert.DoesNotContain("Exception", output.Substring(schedule));
				// The player's team is matched in its league: no "not matching" notice.
				Assert.DoesNotContain("mOkDialogUI", output.Substring(schedule, output.IndexOf("scene: GameResult") - schedule));
				// The month's batting average and earned run average are its games'.
				Assert.Matches("mBattingRateLabelUI \"\\.(?!000)\\d{3}\"", output.Substring(schedule, result - schedule));
				Assert.Matches("mERALabelUI \"(?!0\\.00)\\d+\\.\\d{2}\"", output.Substring(schedule, result - schedule));
				Match score = Regex.Match(output.Substring(schedule), "mScoreLabelUI \"(\\d+) (\\d+)\"");
				Assert.True(score.Success, output);
				string box = output.Substring(output.LastIndexOf("  GameResultScene", StringComparison.Ordinal));
				int top = int.Parse(Regex.Match(box, "mTopRunLabelUI \"(\\d+)\"").Groups[1].Value);
				int bottom = int.Parse(Regex.Match(box, "mBottomRunLabelUI \"(\\d+)\"").Groups[1].Value);
				Assert.Equal(new[] { int.Parse(score.Groups[1].Value), int.Parse(score.Groups[2].Value) }.OrderBy(c => c), new[] { top, bottom }.OrderBy(c => c));
				string board = box.Substring(0, box.IndexOf("mTopRunLabelUI", StringComparison.Ordinal));
				// An inning not played shows "-".
				int[] innings = Regex.Matches(board, "^ +\\d+ \"([^\"]*)\"", RegexOptions.Multiline).Select(m => int.TryParse(m.Groups[1].Value, out int runs) ? runs : 0).ToArray();
				Assert.Equal(18, innings.Length);
				Assert.Equal(top, innings.Take(9).Sum());
				Assert.Equal(bottom, innings.Skip(9).Sum());
				Assert.Matches("mHomeRunResultUIList0\n[^\"]*mName \"Common character full name: [^\"]+\"\n[^\"]*mRecordLabelUI \"[1-9]", box);
				// The player's team plays his order: his starting pitcher (the new team's ninth) is the game's winning or losing pitcher.
				Assert.Matches("m(Win|Lose)PitcherResultUI\n[^\"]*mName \"Common character full name: Team member 9 ", box);
				AssertDigestPlayedToItsEnd(output);

				// The Climax Series tab's game opens its digest as a Climax Series game.
				output = PlayerRun.Play(PlayerRun.TapStart + FromMenu("mScheduleButtonUI") + "tap Cs\nwait 2\n"
					+ "tap ScheduleScene/mGameScroll/mGameInfoItemUIOriginal(Clone)/mBaseUI\nwait 5\ntap mDigestButtonUI\nwait 2\nscreen\nquit\n", null, data, port);
				AssertDigestOpensWithATitleOf(output, MATCH_TYPE.CLIMAX_SERIES);
			});
		}

		/// <summary>
		/// Schedule's June: games not yet played count as neither won, lost nor drawn and show the time left; opening one shows the
		/// opponent's information, his nine batters in their order.
		/// </summary>
		[Fact]
		public void ScheduleOpensAnUnplayedGamesOpponent()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mScheduleButtonUI") + "tap June\nwait 2\n"
					+ "tap ScheduleScene/mGameScroll/mGameInfoItemUIOriginal(Clone)/mBaseUI\nwait 3\nscreen\nquit\n", null, data, port);
				int schedule = output.IndexOf("scene: Schedule");
				Assert.True(schedule >= 0, output);
				Assert.DoesNotContain("Exception", output.Substring(schedule));
				Assert.Contains("mRecordLabelUI \"0 0 0\"", output);
				Assert.Matches("mRemainTimeLabelUI \"[^\"]+\"", output);
				string dialog = output.Substring(output.LastIndexOf("OtherTeamInfoDialogUI", StringComparison.Ordinal));
				Assert.Equal(Enumerable.Range(1, 9).Select(c => c.ToString()), Regex.Matches(dialog, "mOrderNumLabel \"(\\d+)\"[^\"]*?mNameUI \"[^\"]+\"").Select(m => m.Groups[1].Value));
			});
		}

		/// <summary>Ranking from MyPage's menu: the player's league's three teams ranked 1 to 3 by their win rate, which is their wins over their games decided.</summary>
		[Fact]
		public void RankingShowsTheLeaguesStandings()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mRankingButtonUI") + "screen\nquit\n", null, data, port);
				int ranking = output.IndexOf("scene: Ranking");
				Assert.True(ranking >= 0, output);
				Assert.DoesNotContain("Exception", output.Substring(ranking));
				// The league's table, up to the next object beside it.
				string table = output.Substring(output.LastIndexOf("mLeagueRecordListUI", StringComparison.Ordinal));
				table = table.Substring(0, Regex.Match(table, "\n {6}\\S").Index);
				var rows = Regex.Matches(table, "mRankLabelUI \"(\\d+)\"[\\s\\S]*?mWinCountLabelUI \"(\\d+)\"\\s+mLossCountLabelUI \"(\\d+)\"[\\s\\S]*?mWinningPercentageLabelUI \"([.\\d]+)\"")
					.Select(m => (Rank: int.Parse(m.Groups[1].Value), Win: int.Parse(m.Groups[2].Value), Loss: int.Parse(m.Groups[3].Value), Rate: float.Parse("0" + m.Groups[4].Value, System.Globalization.CultureInfo.InvariantCulture))).ToArray();
				Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.Rank));
				Assert.All(rows, r => Assert.Equal((float)(1000 * r.Win / Math.Max(1, r.Win + r.Loss)) / 1000f, r.Rate, 3));
				Assert.Equal(rows.Select(r => r.Rate).OrderByDescending(r => r), rows.Select(r => r.Rate));
			});
		}

		/// <summary>
		/// PersonalRecord from MyPage's menu: the league's batters, ranked from the highest batting average down; sorted by home
		/// runs (the footer's sort button, the sort dialog's tab), the most home runs first.
		/// </summary>
		[Fact]
		public void PersonalRecordListsTheLeaguesBattersBestAverageFirst()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mPersonalRecordButtonUI") + "screen\ntap Global/FrontUI/mFooterMenuUI/mList5/Button\nwait 2\n"
					+ "tap PersonalRecordScene/mBattingSortDialogUI/mTabButtonUIList/HomeRunCount\nwait 3\nscreen\nquit\n", null, data, port);
				int records = output.IndexOf("scene: PersonalRecord");
				Assert.True(records >= 0, output);
				Assert.DoesNotContain("Exception", output.Substring(records));
				string sorted = output.Substring(output.LastIndexOf("mBattingRecordListUIOriginal(Clone)", StringComparison.Ordinal));
				int[] homers = Regex.Matches(sorted, "mHomeRunCountLabelUI \"(\\d+)\"").Select(m => int.Parse(m.Groups[1].Value)).ToArray();
				Assert.True(homers.Length > 1 && homers[0] > 0, output);
				Assert.Equal(homers.OrderByDescending(c => c), homers);
				int first = output.IndexOf("mBattingRecordListUIOriginal(Clone)", records, StringComparison.Ordinal);
				string list = output.Substring(first, output.IndexOf("\nscreen: ", first, StringComparison.Ordinal) - first);
				var rows = Regex.Matches(list, "mRankLabelUI \"(\\d+)\"[\\s\\S]*?mBattingRateLabelUI \"([.\\d]+)\"")
					.Select(m => (Rank: int.Parse(m.Groups[1].Value), Rate: float.Parse("0" + m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture))).ToArray();
				Assert.True(rows.Length > 1, output);
				Assert.Equal(Enumerable.Range(1, rows.Length), rows.Select(r => r.Rank));
				Assert.Equal(rows.Select(r => r.Rate).OrderByDescending(r => r), rows.Select(r => r.Rate));
			});
		}

		/// <summary>PersonalTitle from MyPage's menu: the season's titles, each with its holder, his team and the value it was won with.</summary>
		[Fact]
		public void PersonalTitleShowsEachTitlesHolder()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mPersonalTitleButtonUI") + "screen\nquit\n", null, data, port);
				int titles = output.IndexOf("scene: PersonalTitle");
				Assert.True(titles >= 0, output);
				Assert.DoesNotContain("Exception", output.Substring(titles));
				string screen = output.Substring(output.LastIndexOf("  PersonalTitleScene", StringComparison.Ordinal));
				Assert.True(Regex.Matches(screen, "mTitleNameLabelUI \"[^\"]+\"[^\"]*?mName \"[^\"]+\"[^\"]*?mTeamNameLabelUI \"[^\"]+\"[^\"]*?mValueLabelUI \"[.\\d]+\"").Count > 1, output);
			});
		}

		/// <summary>Schedule: a game already played opens with a box score whose runs are the schedule's score.</summary>
		[Fact]
		public void APlayedGameOfTheScheduleOpensWithTheScoreTheScheduleShows()
		{
			WithPlayer("platform-results", client =>
			{
				RecvNewGetMatchScheduleNotify schedule = null;
				RecvGetMatchResultNotify result = null;
				client.Recv_new_get_match_schedule_notify_completed += n => schedule = n;
				client.Recv_get_match_result_notify_completed += n => result = n;
				client.send_load();
				Run(client, () => schedule != null && client.Player != null);

				// The season's rounds fill Schedule's month tabs: April to September, two rounds each (MngRoundData).
				Assert.Equal(6 * 2, schedule.round_data.Length);
				NewScoreData played = schedule.round_data[0].match_data[0].score_data[0];
				client.send_get_match_result(played.schedule_id);
				Run(client, () => result != null);

				var top = new MatchResultDataWithMst(result.top_match_result_data);
				var bottom = new MatchResultDataWithMst(result.bottom_match_result_data);
				Assert.Equal(played.top_score, top.RecordData.Score);
				Assert.Equal(played.bottom_score, bottom.RecordData.Score);
				Assert.Equal(top.RecordData.Score, top.ScoreList.Sum(c => c.Score));
				Assert.NotEqual(0u, top.DpData.TotalDp);

				// A home run's count is its batter's in the season so far, over the player's games in their order.
				bool set = false;
				client.Recv_test_set_server_time_r_completed_once += r => set = true;
				client.send_test_set_server_time(DateTime.Now.AddHours(10).ToString("yyyy/M/d H:m:s", System.Globalization.CultureInfo.InvariantCulture));
				Run(client, () => set);
				byte own = client.Player.idx;
				var season = new Dictionary<uint, int>();
				foreach (NewMatchData match in schedule.round_data.Take(10).SelectMany(r => r.match_data).Where(m => m.top_idx == own || m.bottom_idx == own))
				{
					result = null;
					client.send_get_match_result(match.score_data[0].schedule_id);
					Run(client, () => result != null);
					foreach (MatchHomerData homer in (match.top_idx == own ? result.top_match_result_data : result.bottom_match_result_data).match_homer_data)
						Assert.Equal(season[homer.card_id] = season.GetValueOrDefault(homer.card_id) + 1, homer.season_hr_num);
				}
				Assert.Contains(season.Values, c => c > 1);
			});
		}

		/// <summary>PersonalRecord: the batting records sorted by home runs list the league's batters most home runs first.</summary>
		[Fact]
		public void BattingRecordsSortedByHomeRunsComeMostHomeRunsFirst()
		{
			WithPlayer("platform-records", client =>
			{
				RecvGetGroupAllBatterMemberDataNotify records = null;
				client.Recv_get_group_all_batter_member_data_notify_completed += n => records = n;
				client.send_get_group_all_member_data_by_batter_record_sort_type((int)BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT);
				Run(client, () => records != null);

				var rows = records.group_all_member_data
					.Select(g => g.member_record_info[0].record_info.Select(c => new RecordInfoWithMst(c)).ToList()).ToList();
				Assert.NotEmpty(rows);
				int[] homers = rows.Select(r => r.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.HONRUIDA_SUU)).ToArray();
				Assert.Equal(homers.OrderByDescending(c => c), homers);
				Assert.True(homers[0] > 0);
				Assert.All(rows, r => Assert.Equal((float)(1000 * r.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.ANDA_SUU) / Math.Max(1, r.GetIntValueOrDefault(PERSONAL_RECORD_TYPE.DA_SUU))) / 1000f,
					r.GetFloatValueOrDefault(PERSONAL_RECORD_TYPE.DA_RITSU), 3));
			});
		}

		/// <summary>
		/// Ranking's Climax Series (a stage's games, then its first) and Japan Series (its first game): each game
		/// opens GameResult, whose runs are the score the series shows; the Climax Series game's digest opens with a Climax
		/// Series matchup title and plays to its end.
		/// </summary>
		[Fact]
		public void RankingsClimaxAndJapanSeriesGamesOpenWithTheirScores()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, named: true);
				foreach (var (series, digest) in new[] { ("tap Cs\nwait 2\ntap RankingScene/mRankingUI/mCsUI/mCentral1stStageItemUI/mBaseUI\nwait 2\nscreen\ntap mRoundIconUI\n", "tap mDigestButtonUI\nwait 2\nscreen\nwait 88\nscreen\n"),
					("tap JapanSeries\nwait 2\nscreen\ntap RankingScene/mRankingUI/mJapanSeriesUI/mScrollUI/mPrefab0/mRoundIconUI\n", "") })
				{
					string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mRankingButtonUI") + series + "wait 5\nscreen\n" + digest + "quit\n", null, data, port);
					int ranking = output.IndexOf("scene: Ranking");
					Assert.True(ranking >= 0 && output.IndexOf("scene: GameResult") > ranking, output);
					Assert.DoesNotContain("Exception", output.Substring(ranking));
					Match score = Regex.Match(output.Substring(ranking), "mCentralScoreLabelUI \"(\\d+)\"\\s+mPacificScoreLabelUI \"(\\d+)\"");
					Assert.True(score.Success, output);
					string box = output.Substring(output.LastIndexOf("  GameResultScene", StringComparison.Ordinal));
					int top = int.Parse(Regex.Match(box, "mTopRunLabelUI \"(\\d+)\"").Groups[1].Value);
					int bottom = int.Parse(Regex.Match(box, "mBottomRunLabelUI \"(\\d+)\"").Groups[1].Value);
					Assert.Equal(new[] { int.Parse(score.Groups[1].Value), int.Parse(score.Groups[2].Value) }.OrderBy(c => c), new[] { top, bottom }.OrderBy(c => c));
					if (digest.Length > 0)
					{
						AssertDigestOpensWithATitleOf(output, MATCH_TYPE.CLIMAX_SERIES);
						AssertDigestPlayedToItsEnd(output, 1);
					}
				}
			});
		}

		/// <summary>The games each team of the player's league has played, as Retirement's standings (its first page) list them.</summary>
		private static string[] RetirementStandingsGames(string output)
		{
			string table = output.Substring(output.IndexOf("      mLeagueRecordListUI", output.IndexOf("screen: Retirement"), StringComparison.Ordinal));
			table = table.Substring(0, Regex.Match(table, "\n {6}\\S").Index);
			return Regex.Matches(table, "mTeamNameLabelUI \"[^\"]+\"(?:(?!mTeamNameLabelUI)[\\s\\S])*?mGameCountLabelUI \"(\\d+)\"").Select(m => m.Groups[1].Value).ToArray();
		}

		/// <summary>Retirement's titles page: its title list's first row names a title and its holder.</summary>
		private const string RetirementTitle = "\n {6}mTitleUI\n(?:(?!\n {6}\\S)[^\"])*?mTitleNameLabelUI \"[^\"]+\"[^\"]*?mName \"[^\"]+\"";

		/// <summary>
		/// The season's end: with the server clock past the league's last round, MyPage asks to go on to the new
		/// season, and Retirement plays its pages (standings: the player's league's three teams, each through the season's
		/// twelve games, two rounds a month from April to September, the season's titles with their holders, the WBC (a tournament
		/// game, its rival named in its header, and its digest watched to its end),
		/// the retirements, the season's review), each talk read and each page turned, back to MyPage in the next
		/// year. A member contracted for one year retires at the end of the next, and a new member comes in his place; that
		/// season's games are its own, and a title of the player's team brings its holder a skill (with no slot free, he forgets the new one).
		/// </summary>
		[Fact]
		public void AtTheSeasonsEndRetirementPlaysItsPagesIntoTheNextYear()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port, out string platformId, out Client client, named: true);
				DepotMemberData[] depot = null;
				client.Recv_depot_member_data_list_notify_completed_once += n => depot = n.depot_member_data;
				client.send_new_get_all_member_data();
				client.send_load();
				Run(client, () => depot != null && client.Player != null);
				uint year = client.Player.year;
				bool contracted = false, set = false;
				client.Recv_contract_depot_member_r_completed_once += r => contracted = true;
				client.send_contract_depot_member(new[] { depot.First(d => d.contract_period == 1).depot_member_id });
				client.Recv_test_set_server_time_r_completed_once += r => set = true;
				client.send_test_set_server_time(DateTime.Now.AddDays(1).ToString("yyyy/M/d H:m:s", System.Globalization.CultureInfo.InvariantCulture));
				Run(client, () => contracted && set);
				string page = "tap RetirementScene/mCharacterUI/mMessageLabel/mButtonUI\nwait 2\n"
					+ "tap RetirementScene/mCharacterUI/mMessageLabel/mButtonUI\nwait 2\ntap RetirementScene/mCutInTexture/mButtonUI\nwait 2\nscreen\n"
					+ "tap DialogSkillAcquirement/mCloseButton\nwait 2\ntap DialogSelectDestroySkill/mNewSelectDestroySkillUI/mSelectButton\nwait 2\ntap DialogDestroySkillConfirm/mOkButton\nwait 2\n";
				string turn = "tap mNextArrowUI\nwait 2\ntap GlobalSystemUI/mOkCancelDialogUI/mSecondBaseUI/mOkButtonUI\nwait 4\n";
				string pages = "wait 5\ntap mOkButtonUI\nwait 10\n" + string.Concat(Enumerable.Repeat(page + "tap mCutinButton\nwait 2\n" + turn, 7)) + "quit\n";
				// The WBC's page (the third): a tournament game opened from the game list, its digest watched to the end, then back.
				string wbc = "tap mCutinButton\nwait 2\ntap mAllGameResultButton\nwait 2\ntap RetirementScene/mWbcMatchResultUI/mAllGameResultUi/mTable/mGameResultUi(Clone)/mTable/mMatchResultUi(Clone)/mMatchTitle\nwait 5\n"
					+ WatchDigest + "tap GameResultScene/mCommonHeaderUI/mBackButtonUI\nwait 2\ntap RetirementScene/mWbcMatchResultUI/mAllGameResultUi/mCloseButton\nwait 2\n";
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + "wait 5\ntap mOkButtonUI\nwait 10\n" + page + turn + page + turn + page + wbc + turn
					+ string.Concat(Enumerable.Repeat(page + turn, 4)) + "quit\n", null, data, port);
				int retirement = output.IndexOf("scene: Retirement");
				Assert.True(retirement >= 0 && output.IndexOf("scene: MyPage", retirement) > retirement, output);
				Assert.DoesNotContain("Exception", output.Substring(retirement));
				Assert.Matches("mMyTeamScore \"\\d+\"[^\"]*?mOponentTeamScore \"\\d+\"", output);
				Assert.Equal(new[] { "12", "12", "12" }, RetirementStandingsGames(output));
				Assert.Matches(RetirementTitle, output);
				Assert.Matches("mYourTeamNameUI \"[^\"]*: \\S[^\"]* Nine\"", output.Substring(output.IndexOf("scene: GameResult", retirement)));
				AssertDigestPlayedToItsEnd(output);
				Client after = SignIn(port, platformId);
				after.send_load();
				Run(after, () => after.Player != null);
				Assert.Equal(year + 1, after.Player.year);

				// The next start, the clock another day on: the new season (the team named since it began) is over too; the contracted member retires.
				set = false;
				after.Recv_test_set_server_time_r_completed_once += r => set = true;
				after.send_test_set_server_time(DateTime.Now.AddDays(2).ToString("yyyy/M/d H:m:s", System.Globalization.CultureInfo.InvariantCulture));
				Run(after, () => set);
				output = PlayerRun.Play(PlayerRun.TapStart + pages, null, data, port);
				retirement = output.IndexOf("scene: Retirement");
				Assert.True(retirement >= 0 && output.IndexOf("scene: MyPage", retirement) > retirement, output);
				Assert.DoesNotContain("Exception", output.Substring(retirement));
				Assert.Equal(new[] { "12", "12", "12" }, RetirementStandingsGames(output));
				Assert.Matches(RetirementTitle, output);
				Assert.Matches("mRetirementScrollUI(?:(?!\n {4}\\S)[^\"])*?mName \"[^\"]+\"", output);
				Assert.Matches("mSupplementationScrollUI(?:(?!\n {4}\\S)[^\"])*?mName \"[^\"]+\"", output);
				Assert.Matches("DialogSkillAcquirement[^\"]*?mNameLabelUI \"[^\"]+\"", output);
			});
		}

		/// <summary>
		/// WBC from MyPage's menu: the national team's batting order of nine, the ranking of the candidates by position
		/// and the rewards of cl_wbc_reward.
		/// </summary>
		[Fact]
		public void WbcShowsTheNationalOrderRankingAndRewards()
		{
			WithServer(port =>
			{
				string data = PastTheTutorial(port);
				string output = PlayerRun.Play(PlayerRun.StartToMyPage + FromMenu("mWbcCButtonUI") + "screen\ntap mTabRankingButton\nwait 2\nscreen\ntap mTabRewardButton\nwait 2\nscreen\nquit\n", null, data, port);
				int wbc = output.IndexOf("scene: WBC");
				Assert.True(wbc >= 0, output);
				Assert.DoesNotContain("Exception", output.Substring(wbc));
				string[] screens = output.Substring(wbc).Split("screen: WBC").Skip(1).Select(c => c.Substring(c.IndexOf("  WbcScene", StringComparison.Ordinal))).ToArray();
				Assert.Equal(Enumerable.Range(1, 9).Select(c => c.ToString()),
					Regex.Matches(screens[0], "mWbcMemberPlateUiCollection\\d\\s+mMemberPlateUi[^\"]*?mName \"[^\"]+\"[^\"]*?mBatterOrder \"(\\d+)\"").Select(m => m.Groups[1].Value));
				Assert.Matches("Collection0\\s+mMemberPlateUi[^\"]*?mName \"[^\"]+\"[^\"]*?mRankingNo \"1\"\\s+mTotalParameter \"\\d+\"", screens[1]);
				Assert.Equal(File.ReadAllLines(Path.Combine(GameServer.Assets.FindDownloads(), "Master", "cl_wbc_reward.csv")).Count(l => l.Trim().Length > 0),
					Regex.Matches(screens[2], "mRewadTitle \"[^\"]+\"\\s+mRewad \"[^\"]+\"").Count);
			});
		}
	}
}
