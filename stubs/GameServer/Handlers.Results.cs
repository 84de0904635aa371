// Stand-in for the game server: the league a player plays in. His team and five computer teams of
// the shipped master data meet in rounds an hour apart, from his first login on; a game whose hour
// has come on the player's server clock is played out at-bat by at-bat from its schedule id, so its
// box score, standings and records always agree. The season's months (April to September, two rounds
// each, as the client's Schedule counts them) follow the same clock. Answers the schedule, standings,
// group-team and match-result requests, and the team's monthly batting average and earned run average.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		private League mLeague;

		public League League { get { return mLeague ?? (mLeague = new League(this)); } }

		/// <summary>The league's part of a frame the client waits for (Values.Fill hands each frame here).</summary>
		public void FillLeague(object param)
		{
			var teams = param as CGameClientProtocol.CJsonMockSendParamNewGetTeamInfoNotify;
			if (teams != null)
			{
				// The player's team as he has named and dressed it since the league was made (it stays in the league it was made in).
				NewTeamData own = League.Teams[0];
				own.team_name = Data.team_name; own.team_color_id = Data.team_color_id; own.team_logo_id = Data.team_logo_id; own.team_prefecture_id = Data.team_home_id;
				// Each team plays in the league of its real team, as the standings rank it.
				foreach (NewTeamData team in League.Teams) team.setLeagueType(Handlers.LeagueOf(team.team_id));
				teams.team_data = League.Teams.ToArray();
			}
			var schedule = param as CGameClientProtocol.CJsonMockSendParamNewGetMatchScheduleNotify;
			if (schedule != null)
			{
				// The games due are played first, so the schedule carries their scores.
				League.PlayedGames().Count();
				schedule.round_data = League.Rounds.ToArray();
			}
			var standings = param as CGameClientProtocol.CJsonMockSendParamNewGetTeamResultInfoNotify;
			if (standings != null) standings.team_result_data = League.Standings();
			var records = param as CGameClientProtocol.CJsonMockSendParamGetTeamMatchRecordNotify;
			if (records != null) records.team_match_record_data = League.MonthRecords();
		}
	}

	public sealed class League
	{
		/// <summary>The rounds of a month: the client's Schedule counts two (MngRoundData) and has tabs for six months, April to September.</summary>
		public const int MONTH_ROUND_NUM = 2;
		public const int ROUND_NUM = 6 * MONTH_ROUND_NUM;
		public static readonly TimeSpan ROUND_SPAN = TimeSpan.FromHours(1);
		private const byte COM_IDX = 200;

		public readonly List<NewTeamData> Teams = new List<NewTeamData>();
		public readonly List<NewRoundData> Rounds = new List<NewRoundData>();
		private readonly Player mPlayer;
		private readonly DateTime mStart;
		private readonly Dictionary<uint, Game> mGames = new Dictionary<uint, Game>();
		/// <summary>The card ids of the character master, which the computer teams field.</summary>
		private static readonly Lazy<uint[]> MasterCards = new Lazy<uint[]>(Handlers.CardIds);

		/// <summary>The player's team and five computer teams; April's two rounds are already played at the first login.</summary>
		public League(Player player)
		{
			mPlayer = player;
			mStart = player.Now - ROUND_SPAN.Multiply(MONTH_ROUND_NUM - 1);
			Teams.Add(new NewTeamData { idx = player.Data.idx, is_user = 1, user_id = player.Data.user_id, team_id = (byte)player.Data.team_id, team_name = player.Data.team_name,
				team_color_id = player.Data.team_color_id, team_logo_id = player.Data.team_logo_id, team_prefecture_id = player.Data.team_home_id, platform_id = player.PlatformId });
			// Their colours and logos are the master's, in turn (a digest dresses the players in them). Their team ids are
			// the first five past the player's own, so each league (odd and even ids alternate) holds three teams.
			for (byte i = 1, id = 1; i <= 5; i++, id++)
			{
				if (id == player.Data.team_id) id++;
				Teams.Add(new NewTeamData { idx = (byte)(COM_IDX + i), team_id = id, team_name = "", team_color_id = MasterId("cl_team_color", i), team_logo_id = MasterId("cl_team_logo", i), team_prefecture_id = i });
			}
			// A round robin: in round r team k meets the team r+1 places after it (circle method). The schedule ids run on
			// from the seasons before, so a season's games are its own, not the last season's played again.
			uint scheduleId = (player.Data.year - 1) * ROUND_NUM * (uint)(Teams.Count / 2) + 1;
			for (int r = 0; r < ROUND_NUM; r++)
			{
				var round = new NewRoundData { match_num = (byte)(r + 1), match_time = UnixTime(mStart + ROUND_SPAN.Multiply(r)) };
				var matches = new List<NewMatchData>();
				int n = Teams.Count;
				for (int k = 0; k < n / 2; k++)
				{
					int a = (k == 0) ? 0 : 1 + (k - 1 + r) % (n - 1);
					int b = 1 + (n - 2 - k + r) % (n - 1);
					bool swap = r % 2 == 1;
					var match = new NewMatchData { top_idx = Teams[swap ? b : a].idx, bottom_idx = Teams[swap ? a : b].idx, series_num = 1 };
					// A game not yet played scores -1 a side (the schedule shows it undecided).
					match.score_data = new[] { new NewScoreData { schedule_id = scheduleId++, top_score = -1, bottom_score = -1 } };
					matches.Add(match);
				}
				round.match_data = matches.ToArray();
				Rounds.Add(round);
			}
		}

		/// <summary>The id of a master table's n-th row (from 1), the rows taken in turn.</summary>
		internal static uint MasterId(string table, uint n)
		{
			string[][] rows = Handlers.MasterRows(table);
			return uint.Parse(rows[(n - 1) % rows.Length][0]);
		}

		/// <summary>The client reads match times as Japan wall-clock time; this makes them its local clock's.</summary>
		private static uint UnixTime(DateTime local)
		{
			return (uint)(local - new DateTime(1970, 1, 1, 9, 0, 0)).TotalSeconds;
		}

		/// <summary>The season's stage on the player's clock: the month of the last round played; SEASON_OFF once the last round is played.</summary>
		public SEASON_DELIMITER_TYPE Stage
		{
			get
			{
				int played = RoundsPlayed;
				return played >= ROUND_NUM ? SEASON_DELIMITER_TYPE.SEASON_OFF : SEASON_DELIMITER_TYPE.MONTH_3_4 + Math.Max(0, played - 1) / MONTH_ROUND_NUM;
			}
		}

		/// <summary>The rounds whose hour has come on the player's clock.</summary>
		public int RoundsPlayed { get { return Rounds.Count(r => r.match_time <= UnixTime(mPlayer.Now)); } }

		/// <summary>The month (MONTH_3_4 to MONTH_9) a round (by its number, from 1) is played in.</summary>
		public static SEASON_DELIMITER_TYPE MonthOf(int matchNum)
		{
			return SEASON_DELIMITER_TYPE.MONTH_3_4 + (matchNum - 1) / MONTH_ROUND_NUM;
		}

		/// <summary>The hour a month's first round is played (as the schedule writes match times).</summary>
		public uint MonthStart(SEASON_DELIMITER_TYPE month)
		{
			return Rounds[(month - SEASON_DELIMITER_TYPE.MONTH_3_4) * MONTH_ROUND_NUM].match_time;
		}

		/// <summary>The games whose hour has come on the player's clock, played (once) and with their scores in the schedule.</summary>
		public IEnumerable<Game> PlayedGames()
		{
			uint now = UnixTime(mPlayer.Now);
			foreach (NewRoundData round in Rounds.Where(r => r.match_time <= now))
				foreach (NewMatchData match in round.match_data)
				{
					Game game = Find(match.score_data[0].schedule_id);
					match.score_data[0].top_score = (short)game.Top.match_record_data.score;
					match.score_data[0].bottom_score = (short)game.Bottom.match_record_data.score;
					yield return game;
				}
		}

		/// <summary>The player's own played games, each with its round and his side's result.</summary>
		public IEnumerable<(NewRoundData Round, NewMatchData Match, Game Game, MatchResultData Own)> OwnGames()
		{
			byte own = mPlayer.Data.idx;
			foreach (NewRoundData round in Rounds)
				foreach (NewMatchData match in round.match_data.Where(m => m.top_idx == own || m.bottom_idx == own))
				{
					Game game = Find(match.score_data[0].schedule_id);
					if (game != null) yield return (round, match, game, match.top_idx == own ? game.Top : game.Bottom);
				}
		}

		/// <summary>The player's team's batting average and earned run average (thousandths) of each month it has played in.</summary>
		public TeamMatchRecordData[] MonthRecords()
		{
			return OwnGames().GroupBy(g => MonthOf(g.Round.match_num)).Select(month =>
			{
				int ab = month.Sum(g => g.Own.match_batter_data.Sum(b => b.daseki_num)), hits = month.Sum(g => g.Own.match_batter_data.Sum(b => b.hit_num));
				int innings = month.Sum(g => g.Own.match_pitcher_data.Sum(p => p.inning_num)), earned = month.Sum(g => g.Own.match_pitcher_data.Sum(p => p.earned_runs_num));
				return new TeamMatchRecordData((int)month.Key, (short)(ab == 0 ? 0 : 1000 * hits / ab), (short)(innings == 0 ? 0 : 9000 * earned / innings));
			}).ToArray();
		}

		/// <summary>A played game of the schedule; null for an id the schedule does not hold or not yet played.</summary>
		public Game Find(uint scheduleId)
		{
			Game game;
			if (mGames.TryGetValue(scheduleId, out game)) return game;
			uint now = UnixTime(mPlayer.Now);
			NewRoundData round = Rounds.FirstOrDefault(r => r.match_data.Any(m => m.score_data[0].schedule_id == scheduleId));
			if (round == null || now < round.match_time) return null;
			NewMatchData match = round.match_data.First(m => m.score_data[0].schedule_id == scheduleId);
			game = new Game(scheduleId, match.top_idx, match.bottom_idx, Lineup(match.top_idx), Lineup(match.bottom_idx));
			mGames[scheduleId] = game;
			// A home run's count is its batter's in the season: his home runs in the earlier rounds' games come before this game's.
			NewMatchData[] earlier = Rounds.TakeWhile(r => r != round).SelectMany(r => r.match_data).ToArray();
			foreach (var side in new[] { (Idx: match.top_idx, Result: game.Top), (Idx: match.bottom_idx, Result: game.Bottom) })
				foreach (MatchHomerData homer in side.Result.match_homer_data)
					homer.season_hr_num += (ushort)earlier.Where(m => m.top_idx == side.Idx || m.bottom_idx == side.Idx).Select(m => Find(m.score_data[0].schedule_id))
						.Sum(g => (g.TopIdx == side.Idx ? g.Top : g.Bottom).match_batter_data.Where(b => g.Members[b].member_id == game.Members[homer].member_id).Sum(b => b.homerun_num));
			return game;
		}

		/// <summary>A team as its order fields it: its nine starters in their batting order, then its starting pitcher.</summary>
		internal NewMemberData[] Lineup(byte idx)
		{
			NewMemberData[] members = Members(idx);
			return members.Where(m => m.member_type == (byte)MATCH_MEMBER_TYPE.STARTING && m.batter_order > 0).OrderBy(m => m.batter_order)
				.Concat(members.Where(m => m.pitcher_type == (byte)PITCHER_TYPE.STARTER)).ToArray();
		}

		/// <summary>
		/// A team's members: the player's own, or ten of the character master's for a computer team, in the order they
		/// play (Side): nine batters from the catcher round to the designated hitter, and the starting pitcher.
		/// </summary>
		public NewMemberData[] Members(byte idx)
		{
			if (idx == mPlayer.Data.idx) return mPlayer.Members.ToArray();
			uint[] cards = MasterCards.Value;
			if (cards.Length == 0) return new NewMemberData[0];
			return Enumerable.Range(0, 10).Select(i => new NewMemberData { member_id = (ulong)idx * 100 + (ulong)i + 1, idx = (uint)i + 1, card_id = cards[(i + idx) % cards.Length], level = 1,
				member_type = (byte)MATCH_MEMBER_TYPE.STARTING, atk_position = (byte)ATK_POSITION.BATTER, def_position = (byte)(i == 9 ? 1 : i + 2 > 9 ? 10 : i + 2),
				batter_order = (byte)(i == 9 ? 0 : i + 1), pitcher_order = (byte)(i == 9 ? 1 : 0), pitcher_type = (byte)(i == 9 ? PITCHER_TYPE.STARTER : PITCHER_TYPE.NONE) }).ToArray();
		}

		/// <summary>Each team of the league with its members and order (a computer team's: a new team's slots, one starting pitcher), as the group-team notify carries them.</summary>
		public GroupTeamData[] GroupTeams()
		{
			return Teams.Select(t => new GroupTeamData { idx = t.idx, member_data = Members(t.idx), order_info = (t.idx == mPlayer.Data.idx) ? mPlayer.Order : new OrderInfo(1, 15, 0, 0, 0, 0, 0) }).ToArray();
		}

		/// <summary>
		/// The season's titles so far, from the members' records: the leaders in hits, home runs, runs batted
		/// in and batting average (point_rate 1000: thousandths), in wins and in strikeouts; each with its holder.
		/// </summary>
		public (NewMemberData Member, SeasonRewardPersonalData Title)[] Titles()
		{
			List<RecordRow> batting = Records(true), pitching = Records(false);
			Func<SEASON_REWARD_TYPE, IEnumerable<RecordRow>, PERSONAL_RECORD_TYPE, IEnumerable<(NewMemberData, SeasonRewardPersonalData)>> best = (type, rows, key) => rows.OrderByDescending(r => r.Get(key)).Take(1)
				.Select(r => (r.Member, new SeasonRewardPersonalData { season_reward_type = (int)type, idx = r.Idx, card_id = r.Member.card_id, point = r.Values[key].Key, point_rate = r.Values[key].Value }));
			return best(SEASON_REWARD_TYPE.MOST_HIT, batting, PERSONAL_RECORD_TYPE.ANDA_SUU).Concat(best(SEASON_REWARD_TYPE.MOST_HOMERUN, batting, PERSONAL_RECORD_TYPE.HONRUIDA_SUU))
				.Concat(best(SEASON_REWARD_TYPE.MOST_DATEN, batting, PERSONAL_RECORD_TYPE.DATEN_SUU))
				.Concat(best(SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE, batting.Where(r => r.Get(PERSONAL_RECORD_TYPE.DA_SUU) > 0), PERSONAL_RECORD_TYPE.DA_RITSU))
				.Concat(best(SEASON_REWARD_TYPE.MOST_WIN, pitching, PERSONAL_RECORD_TYPE.SYOURI_SUU)).Concat(best(SEASON_REWARD_TYPE.MOST_STRIKEOUTS, pitching, PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU)).ToArray();
		}

		/// <summary>One member's season record, by record type: value and the divisor of a rate.</summary>
		public sealed class RecordRow
		{
			public byte Idx;
			public NewMemberData Member;
			public readonly Dictionary<PERSONAL_RECORD_TYPE, KeyValuePair<uint, uint>> Values = new Dictionary<PERSONAL_RECORD_TYPE, KeyValuePair<uint, uint>>();

			public void Set(PERSONAL_RECORD_TYPE type, long value, uint multiple = 1) { Values[type] = new KeyValuePair<uint, uint>((uint)Math.Max(0, value), multiple); }

			public double Get(PERSONAL_RECORD_TYPE type)
			{
				KeyValuePair<uint, uint> v;
				return Values.TryGetValue(type, out v) ? (double)v.Key / v.Value : 0;
			}

			public MemberRecordInfo ToInfo()
			{
				return new MemberRecordInfo { member_id = Member.member_id, record_info = Values.Select(v => new RecordInfo { personal_record_type = (int)v.Key, value = v.Value.Key, multiple = v.Value.Value }).ToArray() };
			}
		}

		/// <summary>The season's batting (or pitching) records of every member who batted (or pitched) in a played game.</summary>
		public List<RecordRow> Records(bool isBatting)
		{
			var rows = new List<RecordRow>();
			Dictionary<object, NewMemberData> member = PlayedGames().SelectMany(g => g.Members).ToDictionary(m => m.Key, m => m.Value);
			foreach (var team in PlayedGames().SelectMany(g => new[] { new { idx = g.TopIdx, side = g.Top }, new { idx = g.BottomIdx, side = g.Bottom } }).GroupBy(t => t.idx))
			{
				if (isBatting)
				{
					foreach (var batter in team.SelectMany(t => t.side.match_batter_data).GroupBy(b => member[b].member_id))
					{
						var row = new RecordRow { Idx = team.Key, Member = member[batter.First()] };
						int ab = batter.Sum(b => b.daseki_num), hits = batter.Sum(b => b.hit_num);
						row.Set(PERSONAL_RECORD_TYPE.TOUBAN_SUU, batter.Count());
						row.Set(PERSONAL_RECORD_TYPE.DASEKI_SUU, ab + batter.Sum(b => b.fourball_num));
						row.Set(PERSONAL_RECORD_TYPE.DA_SUU, ab);
						row.Set(PERSONAL_RECORD_TYPE.TOKUTEN_SUU, batter.Sum(b => b.own_score_num));
						row.Set(PERSONAL_RECORD_TYPE.ANDA_SUU, hits);
						row.Set(PERSONAL_RECORD_TYPE.HONRUIDA_SUU, batter.Sum(b => b.homerun_num));
						row.Set(PERSONAL_RECORD_TYPE.DATEN_SUU, batter.Sum(b => b.score_num));
						row.Set(PERSONAL_RECORD_TYPE.DA_RITSU, ab == 0 ? 0 : 1000 * hits / ab, 1000);
						rows.Add(row);
					}
				}
				else
				{
					foreach (var pitcher in team.SelectMany(t => t.side.match_pitcher_data).GroupBy(p => member[p].member_id))
					{
						var row = new RecordRow { Idx = team.Key, Member = member[pitcher.First()] };
						int innings = pitcher.Sum(p => p.inning_num), earned = pitcher.Sum(p => p.earned_runs_num);
						int win = pitcher.Sum(p => p.win_pitcher_num), lose = pitcher.Sum(p => p.lose_pitcher_num);
						row.Set(PERSONAL_RECORD_TYPE.TOUBAN_SUU, pitcher.Count());
						row.Set(PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU, innings);
						row.Set(PERSONAL_RECORD_TYPE.SYOURI_SUU, win);
						row.Set(PERSONAL_RECORD_TYPE.HAIBOKU_SUU, lose);
						row.Set(PERSONAL_RECORD_TYPE.SAVE_SUU, pitcher.Sum(p => p.save_pitcher_num));
						row.Set(PERSONAL_RECORD_TYPE.HIANDA_SUU, pitcher.Sum(p => p.hit_num));
						row.Set(PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU, pitcher.Sum(p => p.strikeouts_num));
						row.Set(PERSONAL_RECORD_TYPE.YOSIKYUU_SUU, pitcher.Sum(p => p.fourball_num));
						row.Set(PERSONAL_RECORD_TYPE.JISEKI_TEN, earned);
						row.Set(PERSONAL_RECORD_TYPE.SYOU_RITSU, win + lose == 0 ? 0 : 1000 * win / (win + lose), 1000);
						row.Set(PERSONAL_RECORD_TYPE.BOUGYO_RITSU, innings == 0 ? 0 : 900 * earned / innings, 100);
						rows.Add(row);
					}
				}
			}
			return rows;
		}

		/// <summary>Wins, losses and draws of the played games; ranked by win rate in each league, games behind its first in halves.</summary>
		public NewTeamResultData[] Standings()
		{
			var rows = Teams.ToDictionary(t => t.idx, t => new NewTeamResultData { idx = t.idx, team_id = t.team_id });
			foreach (Game game in PlayedGames())
			{
				int diff = game.Top.match_record_data.score - game.Bottom.match_record_data.score;
				NewTeamResultData top = rows[game.TopIdx], bottom = rows[game.BottomIdx];
				if (diff == 0) { top.draw_num++; bottom.draw_num++; }
				else if (0 < diff) { top.win_num++; bottom.lose_num++; }
				else { bottom.win_num++; top.lose_num++; }
			}
			foreach (NewTeamResultData row in rows.Values)
				row.win_rate = (short)((row.win_num + row.lose_num == 0) ? 0 : 1000 * row.win_num / (row.win_num + row.lose_num));
			NewTeamResultData[] ranked = rows.Values.OrderByDescending(r => r.win_rate).ThenByDescending(r => r.win_num).ToArray();
			// Each league (the team's real team) has its own standings, as the client shows its own league's.
			foreach (NewTeamResultData[] table in ranked.GroupBy(r => Handlers.LeagueOf(r.team_id)).Select(g => g.ToArray()))
				for (int i = 0; i < table.Length; i++)
				{
					table[i].rank = (byte)(i + 1);
					table[i].games_bihind = (short)(5 * ((table[0].win_num - table[i].win_num) + (table[i].lose_num - table[0].lose_num)));
				}
			return ranked;
		}
	}

	/// <summary>One game, played out at-bat by at-bat from a generator seeded by its schedule id.</summary>
	public sealed class Game
	{
		public readonly uint ScheduleId;
		public readonly byte TopIdx, BottomIdx;
		public readonly MatchResultData Top = new MatchResultData(), Bottom = new MatchResultData();
		/// <summary>The digest's plays: every at-bat that brought runs in, and the game's last.</summary>
		public readonly List<OneDigestData> Plays = new List<OneDigestData>();
		/// <summary>The member each batter's and pitcher's row of the box score stands for.</summary>
		public readonly Dictionary<object, NewMemberData> Members = new Dictionary<object, NewMemberData>();
		private readonly Random mRandom;

		/// <summary>A game between two lineups (League.Lineup): nine batters, then the pitcher.</summary>
		public Game(uint scheduleId, byte topIdx, byte bottomIdx, NewMemberData[] topLineup, NewMemberData[] bottomLineup)
		{
			ScheduleId = scheduleId;
			TopIdx = topIdx;
			BottomIdx = bottomIdx;
			mRandom = new Random((int)scheduleId);
			var top = new Side(Top, topLineup, Members);
			var bottom = new Side(Bottom, bottomLineup, Members);
			for (int inning = 1; inning <= 12; inning++)
			{
				HalfInning(top, bottom, inning);
				// The bottom of the ninth and later is not played once the bottom side leads.
				if (9 <= inning && top.Runs < bottom.Runs) break;
				HalfInning(bottom, top, inning);
				if (9 <= inning && top.Runs != bottom.Runs) break;
			}
			Plays.RemoveAll(p => p.before_score == p.after_score && p != Plays[Plays.Count - 1]);
			top.Close(bottom, top.Runs > bottom.Runs);
			bottom.Close(top, bottom.Runs > top.Runs);
		}

		private void HalfInning(Side batting, Side fielding, int inning)
		{
			int outs = 0, runs = 0;
			// The runners' card ids on first, second and third (0: the base is empty).
			var bases = new uint[3];
			while (outs < 3)
			{
				MatchBatterData batter = batting.Batters[batting.Next++ % 9];
				var daseki = new MatchDasekiData { inning_num = (byte)inning };
				int roll = mRandom.Next(100), bring = 0, hit = 0;
				uint[] onBase = bases.ToArray();
				if (roll < 62)
				{
					outs++;
					bool fly = roll % 2 == 0;
					daseki.daseki_result = (byte)(roll < 20 ? DASEKI_RESULT.STRUCK_OUT : fly ? DASEKI_RESULT.FLYOUT : DASEKI_RESULT.GROUNDOUT);
					if (fly) daseki.flyout_type = (byte)(1 + mRandom.Next(9)); else daseki.groundout_type = (byte)(1 + mRandom.Next(5));
					if (roll < 20) fielding.Pitcher.strikeouts_num++;
				}
				else if (roll < 72)
				{
					daseki.daseki_result = (byte)DASEKI_RESULT.FOUR_BALL;
					batter.fourball_num++;
					fielding.Pitcher.fourball_num++;
					// A walk forces only the runners behind whom every base is taken.
					if (bases[0] != 0 && bases[1] != 0 && bases[2] != 0) bring = 1;
					if (bases[0] != 0 && bases[1] != 0) bases[2] = bases[1];
					if (bases[0] != 0) bases[1] = bases[0];
					bases[0] = batter.card_id;
				}
				else
				{
					hit = roll < 88 ? 1 : roll < 95 ? 2 : roll < 97 ? 3 : 4;
					daseki.daseki_result = (byte)(hit == 1 ? DASEKI_RESULT.ONE_BASE_HIT : hit == 2 ? DASEKI_RESULT.TWO_BASE_HIT : hit == 3 ? DASEKI_RESULT.THREE_BASE_HIT : DASEKI_RESULT.HOME_RUN);
					daseki.hit_type = (byte)(hit == 4 ? 7 + mRandom.Next(3) : 1 + mRandom.Next(9));
					for (int b = 2; b >= 0; b--)
					{
						if (bases[b] == 0) continue;
						if (b + hit >= 3) bring++; else bases[b + hit] = bases[b];
						bases[b] = 0;
					}
					if (hit == 4) bring++; else bases[hit - 1] = batter.card_id;
					batter.hit_num++;
					fielding.Pitcher.hit_num++;
					if (hit == 4)
					{
						batter.homerun_num++;
						batting.Homers.Add(batter);
					}
				}
				if (daseki.daseki_result != (byte)DASEKI_RESULT.FOUR_BALL) batter.daseki_num++;
				batter.score_num += (ushort)bring;
				if (hit == 4) batter.own_score_num++;
				daseki.score = (ushort)bring;
				runs += bring;
				fielding.Pitcher.match_batter_num++;
				batting.Daseki[batter].Add(daseki);
				if (0 < bring || outs == 3)
					Plays.Add(new OneDigestData { digest_id = (ushort)(1 + Plays.Count % 3), inning = (byte)inning, is_top = (byte)(batting.Result == Top ? 1 : 0),
						pitcher_card_id = fielding.Pitcher.card_id, batter_card_id = batter.card_id, batter_order = batter.batter_order,
						before_score = (byte)(batting.Runs + runs - bring), after_score = (byte)(batting.Runs + runs), out_count = (byte)outs, daseki_num = (ushort)batting.Next,
						on_base_card_id = onBase, def_card_id = fielding.Fielders() });
			}
			fielding.Pitcher.inning_num++;
			fielding.Pitcher.runs_num += (ushort)runs;
			fielding.Pitcher.earned_runs_num += (ushort)runs;
			batting.Runs += runs;
			batting.Scores.Add(new MatchScoreData { inning = (ushort)inning, score = (ushort)runs });
		}

		/// <summary>One side's batters and pitcher while the game is played; Close writes them into its result.</summary>
		private sealed class Side
		{
			public readonly MatchResultData Result;
			public readonly MatchBatterData[] Batters;
			public readonly MatchPitcherData Pitcher;
			public readonly Dictionary<MatchBatterData, List<MatchDasekiData>> Daseki = new Dictionary<MatchBatterData, List<MatchDasekiData>>();
			public readonly List<MatchScoreData> Scores = new List<MatchScoreData>();
			public readonly List<MatchBatterData> Homers = new List<MatchBatterData>();
			private readonly Dictionary<object, NewMemberData> mMembers;
			public int Next, Runs;

			public Side(MatchResultData result, NewMemberData[] lineup, Dictionary<object, NewMemberData> members)
			{
				Result = result;
				mMembers = members;
				Batters = Enumerable.Range(0, 9).Select(i => new MatchBatterData { card_id = lineup[i].card_id, batter_order = (byte)(i + 1), def_position = lineup[i].def_position }).ToArray();
				foreach (MatchBatterData batter in Batters) Daseki[batter] = new List<MatchDasekiData>();
				Pitcher = new MatchPitcherData { card_id = lineup[9].card_id, pitching_num = 1 };
				for (int i = 0; i < 9; i++) members[Batters[i]] = lineup[i];
				members[Pitcher] = lineup[9];
			}

			/// <summary>The fielders' card ids by defence position (1 the pitcher to 9 right field; 0 stands for none).</summary>
			public uint[] Fielders()
			{
				return Enumerable.Range(0, 10).Select(p => p == 1 ? Pitcher.card_id : Batters.Where(b => b.def_position == p).Select(b => b.card_id).FirstOrDefault()).ToArray();
			}

			public void Close(Side other, bool isWin)
			{
				bool isDraw = Runs == other.Runs;
				if (!isDraw) Pitcher.pitcher_result = (byte)(isWin ? PITCHER_RESULT.WIN : PITCHER_RESULT.LOSE);
				if (isWin) Pitcher.win_pitcher_num = 1; else if (!isDraw) Pitcher.lose_pitcher_num = 1;
				foreach (MatchBatterData batter in Batters)
					batter.batting_rate = (ushort)(batter.daseki_num == 0 ? 0 : 1000 * batter.hit_num / batter.daseki_num);
				Result.match_record_data = new MatchRecordData((ushort)Runs, (ushort)Batters.Sum(b => b.hit_num), 0,
					isWin ? new[] { Batters.OrderByDescending(b => b.score_num).ThenByDescending(b => b.hit_num).First().card_id } : new uint[0]);
				Result.match_dp_data = new MatchDpData { dp = isWin ? 30u : isDraw ? 20u : 10u, win = isWin ? new byte[] { 30 } : new byte[0],
					draw = isDraw ? new byte[] { 20 } : new byte[0], lose = (!isWin && !isDraw) ? new byte[] { 10 } : new byte[0] };
				Result.match_score_data = Scores.ToArray();
				Result.match_homer_data = Homers.Select((b, i) => new MatchHomerData { card_id = b.card_id, season_hr_num = (ushort)Homers.Take(i + 1).Count(h => h == b) }).ToArray();
				foreach (var homer in Result.match_homer_data.Zip(Homers, (h, b) => (h, b))) mMembers[homer.h] = mMembers[homer.b];
				Result.match_batter_data = Batters;
				Result.match_member_daseki_data = Batters.Select(b => new MatchMemberDasekiData { card_id = b.card_id, def_position = b.def_position, batter_order = b.batter_order, match_daseki_data = Daseki[b].ToArray() }).ToArray();
				Result.match_pitcher_data = new[] { Pitcher };
			}
		}
	}

	public partial class Handlers
	{
		/// <summary>A game's box score, as the schedule and ranking screens ask for it; an unplayed game gets error_notify.</summary>
		private bool SendMatchResult(uint scheduleId)
		{
			Game game = (mPlayer == null) ? null : mPlayer.League.Find(scheduleId);
			if (game == null) return mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_GENERIC });
			return mock_send_get_match_result_notify(new CJsonMockSendParamGetMatchResultNotify { top_match_result_data = game.Top, bottom_match_result_data = game.Bottom });
		}

		/// <summary>A game's digest: its teams, score by inning, winning and losing pitchers and its plays.</summary>
		private DigestData ToDigest(Game game)
		{
			Func<MatchResultData, PITCHER_RESULT, PitcherRecordData[]> pitcher = (side, result) => side.match_pitcher_data
				.Where(p => p.pitcher_result == (byte)result).Select(p => new PitcherRecordData { card_id = p.card_id }).ToArray();
			Func<PITCHER_RESULT, PitcherRecordData[]> either = result => pitcher(game.Top, result).Concat(pitcher(game.Bottom, result)).ToArray();
			// The runs by inning, at the inning's number (entry 0 stands before the first), 0 for one not played.
			int last = game.Top.match_score_data.Concat(game.Bottom.match_score_data).Max(c => c.inning);
			Func<MatchResultData, InningScoreData> innings = side => new InningScoreData { homerun_num = (ushort)side.match_homer_data.Length,
				inning_score = Enumerable.Range(0, last + 1).Select(i => (ushort)side.match_score_data.Where(c => c.inning == i).Sum(c => c.score)).ToArray() };
			return new DigestData
			{
				schedule_id = (ushort)game.ScheduleId, match_num = 1, top_idx = game.TopIdx, bottom_idx = game.BottomIdx,
				top_score = game.Top.match_record_data.score, bottom_score = game.Bottom.match_record_data.score,
				top_is_own = (byte)(game.TopIdx == mPlayer.Data.idx ? 0 : 1),
				top_inning_score_data = innings(game.Top), bottom_inning_score_data = innings(game.Bottom),
				win_pitcher = either(PITCHER_RESULT.WIN), lose_pitcher = either(PITCHER_RESULT.LOSE), save_pitcher = either(PITCHER_RESULT.SAVE),
				one_digest_data = game.Plays.ToArray(),
			};
		}

		public override bool mock_recv_get_one_digest(CJsonMockRecvParamGetOneDigest param)
		{
			Game game = (mPlayer == null) ? null : mPlayer.League.Find(param.schedule_id);
			if (game == null) return mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_GENERIC });
			mock_send_get_match_result_notify(new CJsonMockSendParamGetMatchResultNotify { top_match_result_data = game.Top, bottom_match_result_data = game.Bottom });
			return mock_send_get_digest_data_notify(new CJsonMockSendParamGetDigestDataNotify { digest_data = new[] { ToDigest(game) } });
		}

		public override bool mock_recv_get_standings_data(CJsonMockRecvParamGetStandingsData param)
		{
			if (mPlayer == null) return true;
			return mock_send_new_get_team_result_info_notify(new CJsonMockSendParamNewGetTeamResultInfoNotify { team_result_data = mPlayer.League.Standings() });
		}

		public override bool mock_recv_get_group_team_info(CJsonMockRecvParamGetGroupTeamInfo param)
		{
			if (mPlayer == null) return true;
			return mock_send_group_team_notify(new CJsonMockSendParamGroupTeamNotify { group_team_data = mPlayer.League.GroupTeams() });
		}

		public override bool mock_recv_get_season_reward(CJsonMockRecvParamGetSeasonReward param) { return SendSeasonReward(); }

		/// <summary>The season's titles (season_reward_notify), asked by PersonalTitle and brought by the season's switch to Retirement's titles page.</summary>
		private bool SendSeasonReward()
		{
			if (mPlayer == null) return true;
			return mock_send_season_reward_notify(new CJsonMockSendParamSeasonRewardNotify { season_reward_data = new SeasonRewardData { season_reward_personal_data = mPlayer.League.Titles().Select(t => t.Title).ToArray() } });
		}

		/// <summary>The record type a batting sort orders by; an order the records do not hold goes by average.</summary>
		private static PERSONAL_RECORD_TYPE SortKey(BATTING_RECORD_SORT_TYPE type)
		{
			switch (type)
			{
				case BATTING_RECORD_SORT_TYPE.GAME_COUNT: return PERSONAL_RECORD_TYPE.TOUBAN_SUU;
				case BATTING_RECORD_SORT_TYPE.BOX_COUNT: return PERSONAL_RECORD_TYPE.DASEKI_SUU;
				case BATTING_RECORD_SORT_TYPE.BAT_COUNT: return PERSONAL_RECORD_TYPE.DA_SUU;
				case BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT: return PERSONAL_RECORD_TYPE.TOKUTEN_SUU;
				case BATTING_RECORD_SORT_TYPE.HIT_COUNT: return PERSONAL_RECORD_TYPE.ANDA_SUU;
				case BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT: return PERSONAL_RECORD_TYPE.HONRUIDA_SUU;
				case BATTING_RECORD_SORT_TYPE.SCORE_COUNT: return PERSONAL_RECORD_TYPE.DATEN_SUU;
				default: return PERSONAL_RECORD_TYPE.DA_RITSU;
			}
		}

		/// <summary>The record type a pitching sort orders by; an order the records do not hold goes by earned run average.</summary>
		private static PERSONAL_RECORD_TYPE SortKey(PITCHER_RECORD_SORT_TYPE type)
		{
			switch (type)
			{
				case PITCHER_RECORD_SORT_TYPE.GAME_COUNT: return PERSONAL_RECORD_TYPE.TOUBAN_SUU;
				case PITCHER_RECORD_SORT_TYPE.WIN_COUNT: return PERSONAL_RECORD_TYPE.SYOURI_SUU;
				case PITCHER_RECORD_SORT_TYPE.LOSS_COUNT: return PERSONAL_RECORD_TYPE.HAIBOKU_SUU;
				case PITCHER_RECORD_SORT_TYPE.SAVE_COUNT: return PERSONAL_RECORD_TYPE.SAVE_SUU;
				case PITCHER_RECORD_SORT_TYPE.WIN_PERCENTAGE: return PERSONAL_RECORD_TYPE.SYOU_RITSU;
				case PITCHER_RECORD_SORT_TYPE.INNING_COUNT: return PERSONAL_RECORD_TYPE.TOUKYUU_KAISUU;
				case PITCHER_RECORD_SORT_TYPE.HIT_COUNT: return PERSONAL_RECORD_TYPE.HIANDA_SUU;
				case PITCHER_RECORD_SORT_TYPE.STRIKEOUTS_COUNT: return PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU;
				default: return PERSONAL_RECORD_TYPE.BOUGYO_RITSU;
			}
		}

		/// <summary>
		/// The league's and the player's own batting or pitching records in the order asked for
		/// (an earned run average lowest first, every other record highest first), one row a member.
		/// </summary>
		private bool SendRecords(bool isBatting, PERSONAL_RECORD_TYPE key)
		{
			if (mPlayer == null) return true;
			List<League.RecordRow> records = mPlayer.League.Records(isBatting);
			IEnumerable<League.RecordRow> sorted = (key == PERSONAL_RECORD_TYPE.BOUGYO_RITSU) ? records.OrderBy(r => r.Get(key)) : records.OrderByDescending(r => r.Get(key));
			GroupAllMemberData[] all = sorted.Select(r => new GroupAllMemberData { idx = r.Idx, member_data = new[] { r.Member }, member_record_info = new[] { r.ToInfo() } }).ToArray();
			GroupAllMemberData[] my = all.Where(r => r.idx == mPlayer.Data.idx).ToArray();
			if (isBatting)
			{
				mock_send_get_group_all_batter_member_data_notify(new CJsonMockSendParamGetGroupAllBatterMemberDataNotify { group_all_member_data = all });
				return mock_send_get_group_my_batter_member_data_notify(new CJsonMockSendParamGetGroupMyBatterMemberDataNotify { group_all_member_data = my });
			}
			mock_send_get_group_all_pitcher_member_data_notify(new CJsonMockSendParamGetGroupAllPitcherMemberDataNotify { group_all_member_data = all });
			return mock_send_get_group_my_pitcher_member_data_notify(new CJsonMockSendParamGetGroupMyPitcherMemberDataNotify { group_all_member_data = my });
		}

		public override bool mock_recv_get_group_all_member_data(CJsonMockRecvParamGetGroupAllMemberData param)
		{
			SendRecords(true, PERSONAL_RECORD_TYPE.DA_RITSU);
			return SendRecords(false, PERSONAL_RECORD_TYPE.BOUGYO_RITSU);
		}

		public override bool mock_recv_get_group_all_member_data_by_batter_record_sort_type(CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType param)
		{
			return SendRecords(true, SortKey((BATTING_RECORD_SORT_TYPE)param.batting_record_sort_type));
		}

		public override bool mock_recv_get_group_all_member_data_by_pitcher_record_sort_type(CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType param)
		{
			return SendRecords(false, SortKey((PITCHER_RECORD_SORT_TYPE)param.pitcher_record_sort_type));
		}

		public override bool mock_recv_get_match_result(CJsonMockRecvParamGetMatchResult param) { return SendMatchResult(param.schedule_id); }

		public override bool mock_recv_get_match_result_scene_data(CJsonMockRecvParamGetMatchResultSceneData param) { return SendMatchResult(param.schedule_id); }
	}
}
