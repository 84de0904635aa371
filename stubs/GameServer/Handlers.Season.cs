// Stand-in for the game server: the season's end. The post-season is played from the standings of the
// league's games so far: in each league (CENTRAL or PACIFIC, the team's real team in cl_real_team) the
// second and third meet in the Climax Series' first stage (two wins), its winner and the first in the
// final stage (four wins), and the two leagues' winners in the Japan Series (four wins); a series still
// even after its games goes to the better-ranked team. The season is over once the last round's hour
// has come. At the switch the members in the last year of their contract retire, as many new members of
// the character master come in their places, the title holders learn a skill of the skill master, and
// the next year begins with a new league. The WBC is played from the season's records too: the league's
// best nine batters and best pitcher make the player's national team, which plays a knockout of four
// rounds against national teams of the character master until it loses; its rewards are cl_wbc_reward's.
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>What the season's end brings, made at the first look and applied at the switch.</summary>
		public sealed class SeasonEnd
		{
			public readonly List<NewMemberData> Retire = new List<NewMemberData>();
			public readonly List<NewMemberData> Supply = new List<NewMemberData>();
			public readonly List<SeasonGetSkillData> Skills = new List<SeasonGetSkillData>();
		}

		private SeasonEnd mSeasonEnd;
		/// <summary>The ranking and teams of the season before the switch (empty before the first).</summary>
		public SeasonRankingData PrevRanking = new SeasonRankingData();
		public NewTeamData[] PrevTeams = new NewTeamData[0];

		public SeasonEnd End
		{
			get
			{
				if (mSeasonEnd != null) return mSeasonEnd;
				mSeasonEnd = new SeasonEnd();
				uint[] cards = Handlers.CardIds();
				Dictionary<uint, byte> contract = Handlers.MasterRows("cl_new_character").ToDictionary(r => uint.Parse(r[0]), r => byte.Parse(r[24]));
				foreach (NewMemberData member in Members.Where(m => m.contract_period_end <= Data.year))
				{
					mSeasonEnd.Retire.Add(member);
					if (cards.Length == 0) continue;
					uint card = cards[(int)(NextUniqueId % (ulong)cards.Length)];
					byte years;
					contract.TryGetValue(card, out years);
					mSeasonEnd.Supply.Add(Handlers.AtCardStats(new NewMemberData { member_id = NextUniqueId++, card_id = card, level = 1,
						contract_period = (byte)(Data.year + 1), contract_period_end = (byte)(Data.year + 1 + years) }, Handlers.MasterRows("cl_new_character").FirstOrDefault(r => uint.Parse(r[0]) == card)));
				}
				uint[] skills = Handlers.MasterRows("cl_skill").Select(r => uint.Parse(r[0])).ToArray();
				foreach (var title in League.Titles().Where(t => t.Title.idx == Data.idx && skills.Length > 0))
				{
					NewMemberData member = Members.FirstOrDefault(m => m.member_id == title.Member.member_id);
					uint skill = skills[title.Title.season_reward_type % skills.Length];
					if (member == null || member.skill.Contains(skill) || mSeasonEnd.Skills.Any(s => s.member_id == member.member_id && s.skill_id == skill)) continue;
					mSeasonEnd.Skills.Add(new SeasonGetSkillData(member.member_id, member.card_id, skill));
				}
				return mSeasonEnd;
			}
		}

		/// <summary>Whether the last round's hour has come on the player's server clock (the league's stage is SEASON_OFF).</summary>
		public bool IsSeasonOver
		{
			get { return League.Stage == SEASON_DELIMITER_TYPE.SEASON_OFF; }
		}

		/// <summary>The next year: the retirees go, the new members and the skills come, and a new league begins.</summary>
		public List<object> SwitchSeason()
		{
			SeasonEnd end = End;
			PrevRanking = Handlers.Ranking(this).Ranking;
			PrevTeams = League.Teams.ToArray();
			Members.RemoveAll(m => end.Retire.Contains(m));
			List<object> supply = end.Supply.Select(member => Acquire(member, true)).ToList();
			foreach (SeasonGetSkillData got in end.Skills)
			{
				NewMemberData member = Members.FirstOrDefault(m => m.member_id == got.member_id);
				if (member != null) member.skill = member.skill.Concat(new[] { got.skill_id }).ToArray();
			}
			Data.year++;
			mSeasonEnd = null;
			mLeague = null;
			return supply;
		}

		/// <summary>The season's part of a frame the client waits for (Values.Fill hands each frame here).</summary>
		public void FillSeason(object param)
		{
			// The world's matching is over once the player's league stands (made at his first login); its match count is the rounds played.
			var world = param.GetType().GetField("world_data");
			if (world != null && world.GetValue(param) is NewWorldData worldData)
			{
				worldData.season_status = (byte)SEASON_STATUS.OUT;
				worldData.match_num = (ushort)League.RoundsPlayed;
			}
			var confirm = param as CGameClientProtocol.CJsonMockSendParamSwitchSeasonConfirmNotify;
			if (confirm != null) confirm.is_switch_season = (byte)(IsSeasonOver ? 1 : 0);
			var ranking = param as CGameClientProtocol.CJsonMockSendParamSeasonRankingNotify;
			if (ranking != null) ranking.season_ranking_data = Handlers.Ranking(this).Ranking;
			var csjs = param as CGameClientProtocol.CJsonMockSendParamGetCsJsResultDataNotify;
			if (csjs != null) csjs.season_ranking_data = Handlers.Ranking(this).Ranking;
			var prev = param as CGameClientProtocol.CJsonMockSendParamPrevSeasonRankingNotify;
			if (prev != null) prev.season_ranking_data = PrevRanking;
			var prevTeams = param as CGameClientProtocol.CJsonMockSendParamPrevGetTeamInfoNotify;
			if (prevTeams != null) prevTeams.team_data = PrevTeams;
			var teams = param as CGameClientProtocol.CJsonMockSendParamGetTeamInfoNotify;
			if (teams != null)
			{
				Handlers.Ranking(this);
				teams.team_data = League.Teams.ToArray();
			}
			var retire = param as CGameClientProtocol.CJsonMockSendParamSeasonRetireNotify;
			if (retire != null) retire.season_retire_data = End.Retire.Select(m => new SeasonRetireData(m.member_id, m.card_id, m.def_position, 0, 0)).ToArray();
			var retireMembers = param as CGameClientProtocol.CJsonMockSendParamSeasonRetireMemberDataNotify;
			if (retireMembers != null) retireMembers.member_data = End.Retire.ToArray();
			var supply = param as CGameClientProtocol.CJsonMockSendParamSeasonSupplyNotify;
			if (supply != null) supply.season_supply_data = End.Supply.Select(m => new SeasonSupplyData(m.member_id, m.card_id, m.def_position)).ToArray();
			var skill = param as CGameClientProtocol.CJsonMockSendParamSeasonSkillNotify;
			if (skill != null) skill.season_get_skill_data = End.Skills.ToArray();
		}
	}

	public partial class Handlers
	{
		/// <summary>The season's ranking and the post-season's games, by schedule id.</summary>
		public sealed class PostSeason
		{
			public readonly SeasonRankingData Ranking = new SeasonRankingData();
			public readonly Dictionary<uint, Game> Games = new Dictionary<uint, Game>();
		}

		private const uint SERIES_ID = 1000;

		/// <summary>The league (cl_real_team) of a team id; an id the master lacks goes by odd (CENTRAL) or even (PACIFIC).</summary>
		internal static LEAGUE_TYPE LeagueOf(byte teamId)
		{
			string[] row = MasterRows("cl_real_team").FirstOrDefault(r => r[0] == teamId.ToString());
			return row != null ? Enum.Parse<LEAGUE_TYPE>(row[9]) : (teamId % 2 == 1 ? LEAGUE_TYPE.CENTRAL : LEAGUE_TYPE.PACIFIC);
		}

		/// <summary>The standings with each team's results against each other, and the Climax and Japan Series played from them.</summary>
		public static PostSeason Ranking(Player player)
		{
			var post = new PostSeason();
			League league = player.League;
			foreach (NewTeamData team in league.Teams) team.setLeagueType(LeagueOf(team.team_id));
			Game[] games = league.PlayedGames().ToArray();
			NewTeamResultData[] standings = league.Standings();
			post.Ranking.league = standings.Select(s => new PennantSeasonRankingData(s.idx, s.rank, league.Teams.Where(t => t.idx != s.idx).Select(t =>
			{
				var vs = games.Where(g => (g.TopIdx == s.idx && g.BottomIdx == t.idx) || (g.TopIdx == t.idx && g.BottomIdx == s.idx))
					.Select(g => g.TopIdx == s.idx ? g.Top.match_record_data.score - g.Bottom.match_record_data.score : g.Bottom.match_record_data.score - g.Top.match_record_data.score).ToArray();
				return new PennantSeasonMatchData(t.idx, 0, (uint)vs.Count(d => d > 0), (uint)vs.Count(d => d < 0), (uint)vs.Count(d => d == 0));
			}).ToArray())).ToArray();
			var climax = new List<SeriesSeasonRankingData>();
			var champions = new List<byte>();
			foreach (LEAGUE_TYPE type in new[] { LEAGUE_TYPE.CENTRAL, LEAGUE_TYPE.PACIFIC })
			{
				byte[] ranked = standings.Where(s => league.Teams.First(t => t.idx == s.idx).getLeagueType() == type).Select(s => s.idx).ToArray();
				if (ranked.Length == 0) continue;
				byte champion = ranked[0];
				if (ranked.Length >= 3)
				{
					byte first = Series(post, league, climax, ranked[1], ranked[2], 2, 1, type);
					champion = Series(post, league, climax, ranked[0], first, 4, 2, type);
				}
				else if (ranked.Length == 2) champion = Series(post, league, climax, ranked[0], ranked[1], 4, 2, type);
				champions.Add(champion);
			}
			post.Ranking.climax_series = climax.ToArray();
			var japan = new List<SeriesSeasonRankingData>();
			if (champions.Count == 2) Series(post, league, japan, champions[0], champions[1], 4, 1, LEAGUE_TYPE.NONE);
			post.Ranking.japan_series = japan.ToArray();
			return post;
		}

		/// <summary>Plays a series until one side has its wins (at most two games more than that for draws); returns the side that goes through.
		/// In a Climax Series final (num 2) the league's champion starts one win up, as the client's ranking counts it.</summary>
		private static byte Series(PostSeason post, League league, List<SeriesSeasonRankingData> list, byte better, byte other, int wins, uint num, LEAGUE_TYPE type)
		{
			var matches = new List<SeriesSeasonMatchData>();
			int betterWins = num == 2 ? 1 : 0, otherWins = 0;
			for (int n = 0; betterWins < wins && otherWins < wins && n < 2 * wins + 1; n++)
			{
				uint id = SERIES_ID + (uint)post.Games.Count + 1;
				var game = new Game(id, better, other, league.Lineup(better), league.Lineup(other));
				post.Games[id] = game;
				int diff = game.Top.match_record_data.score - game.Bottom.match_record_data.score;
				if (diff > 0) betterWins++; else if (diff < 0) otherWins++;
				matches.Add(new SeriesSeasonMatchData(id, game.Top.match_record_data.score, game.Bottom.match_record_data.score));
			}
			list.Add(new SeriesSeasonRankingData(better, other, matches.ToArray(), num, (int)type));
			return otherWins >= wins ? other : better;
		}

		/// <summary>A post-season game's box score; a schedule id of none gets error_notify.</summary>
		private bool SendSeriesResult(uint scheduleId, bool digest)
		{
			Game game = null;
			if (mPlayer == null || !Ranking(mPlayer).Games.TryGetValue(scheduleId, out game))
				return mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_INVALID_SCHEDULE_ID });
			mock_send_get_match_result_notify(new CJsonMockSendParamGetMatchResultNotify { top_match_result_data = game.Top, bottom_match_result_data = game.Bottom });
			return !digest || mock_send_get_digest_data_notify(new CJsonMockSendParamGetDigestDataNotify { digest_data = new[] { ToDigest(game) } });
		}

		public override bool mock_recv_get_cs_match_result_scene_data(CJsonMockRecvParamGetCsMatchResultSceneData param) { return SendSeriesResult(param.schedule_id, false); }

		public override bool mock_recv_get_js_match_result_scene_data(CJsonMockRecvParamGetJsMatchResultSceneData param) { return SendSeriesResult(param.schedule_id, false); }

		public override bool mock_recv_get_cs_one_digest(CJsonMockRecvParamGetCsOneDigest param) { return SendSeriesResult(param.schedule_id, true); }

		public override bool mock_recv_get_js_one_digest(CJsonMockRecvParamGetJsOneDigest param) { return SendSeriesResult(param.schedule_id, true); }

		/// <summary>The WBC: the national team, its order, its rounds and its games by schedule id.</summary>
		public sealed class Wbc
		{
			public WbcTeamInfo Team;
			public WbcTeamUserInfo[] Users;
			public WbcMemberInfo[] Order;
			public readonly List<WbcMatchResultInfo> Rounds = new List<WbcMatchResultInfo>();
			public readonly Dictionary<uint, Game> Games = new Dictionary<uint, Game>();
			public WBC_RANK_TYPE Rank;
			public uint Wins;
		}

		public const uint WBC_ROUND_NUM = 4;
		private const uint WBC_ID = 3000;

		/// <summary>The national team picked by the season's records (batting: hits, home runs and runs batted in; pitching: ten a win and the strikeouts), then its tournament.</summary>
		public static Wbc PlayWbc(Player player)
		{
			League league = player.League;
			Func<List<League.RecordRow>, Func<League.RecordRow, double>, League.RecordRow[]> best = (rows, point) => rows.OrderByDescending(point).ToArray();
			League.RecordRow[] batters = best(league.Records(true), r => r.Get(PERSONAL_RECORD_TYPE.ANDA_SUU) + r.Get(PERSONAL_RECORD_TYPE.HONRUIDA_SUU) + r.Get(PERSONAL_RECORD_TYPE.DATEN_SUU));
			League.RecordRow[] pitchers = best(league.Records(false), r => 10 * r.Get(PERSONAL_RECORD_TYPE.SYOURI_SUU) + r.Get(PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU));
			var wbc = new Wbc { Team = new WbcTeamInfo(player.Data.idx, player.Data.team_name ?? string.Empty, player.Data.team_logo_id, player.Data.team_color_id, 0, 0) };
			var order = new List<WbcMemberInfo>();
			// Each member stands in the national team's own order, not his club's: the batters picked bat first to ninth, the pitcher picked starts, the others wait.
			Action<League.RecordRow[], int, double[], bool> pick = (rows, take, points, batting) =>
			{
				for (int i = 0; i < rows.Length; i++)
				{
					NewTeamData team = league.Teams.First(t => t.idx == rows[i].Idx);
					var member = new NewMemberData(rows[i].Member);
					member.member_type = (byte)(batting && i < take ? MATCH_MEMBER_TYPE.STARTING : MATCH_MEMBER_TYPE.NONE);
					member.batter_order = (byte)(batting && i < take ? i + 1 : 0);
					member.pitcher_type = (byte)(!batting && i < take ? PITCHER_TYPE.STARTER : PITCHER_TYPE.NONE);
					member.pitcher_order = (byte)(!batting && i < take ? 1 : 0);
					order.Add(new WbcMemberInfo(member, (uint)points[i], (byte)(i < take ? 1 : 0), team.team_logo_id, team.team_color_id, (uint)i + 1));
				}
			};
			pick(batters, 9, batters.Select(r => r.Get(PERSONAL_RECORD_TYPE.ANDA_SUU) + r.Get(PERSONAL_RECORD_TYPE.HONRUIDA_SUU) + r.Get(PERSONAL_RECORD_TYPE.DATEN_SUU)).ToArray(), true);
			pick(pitchers, 1, pitchers.Select(r => 10 * r.Get(PERSONAL_RECORD_TYPE.SYOURI_SUU) + r.Get(PERSONAL_RECORD_TYPE.DATSUSANSIN_SUU)).ToArray(), false);
			wbc.Order = order.ToArray();
			WbcMemberInfo[] chosen = order.Where(m => m.is_wbc_member == 1).ToArray();
			wbc.Users = league.Teams.Select(t => new WbcTeamUserInfo { idx = t.idx, team_name = t.team_name, team_logo = t.team_logo_id, team_color = t.team_color_id, team_prefecture = t.team_prefecture_id,
				pickup_num = (uint)chosen.Count(m => league.Members(t.idx).Any(x => x.member_id == m.member_data.member_id)) }).ToArray();
			// The national team fields its batters by their places in its order (its members may share a position).
			NewMemberData[] ours = Enumerable.Range(0, 10).Select(i => new NewMemberData { card_id = chosen.Length == 0 ? 0 : chosen[i % chosen.Length].member_data.card_id, def_position = (byte)(i + 2 > 9 ? 10 : i + 2) }).ToArray();
			wbc.Rank = WBC_RANK_TYPE.RANK_1;
			for (uint round = 1; round <= WBC_ROUND_NUM; round++)
			{
				byte rival = (byte)(220 + round);
				NewMemberData[] theirs = league.Lineup(rival);
				// The rival is named as the client names a team of no name of its own: by its prefecture's short name (the digest's team, below).
				string name = MasterRows("cl_prefecture").First(r => r[0] == League.MasterId("cl_prefecture", round).ToString())[2];
				var other = new WbcTeamInfo(rival, name, League.MasterId("cl_team_logo", round), League.MasterId("cl_team_color", round), 0, 0);
				uint id = WBC_ID + round;
				Game game = new Game(id, rival, player.Data.idx, theirs, ours);
				// A draw is played again (under the next free id) until one side wins: a knockout has no draws.
				while (game.Top.match_record_data.score == game.Bottom.match_record_data.score && id < WBC_ID + 100)
					game = new Game(id += 10, rival, player.Data.idx, theirs, ours);
				wbc.Games[id] = game;
				wbc.Rounds.Add(new WbcMatchResultInfo(round,
					new[] { new WbcOneMatchSimpleResultInfo(id, other, wbc.Team, (short)game.Top.match_record_data.score, (short)game.Bottom.match_record_data.score) },
					new[] { new WbcOneMatchResultInfo(id, other, wbc.Team, game.Top, game.Bottom) }));
				if (game.Bottom.match_record_data.score <= game.Top.match_record_data.score)
				{
					wbc.Rank = round == WBC_ROUND_NUM ? WBC_RANK_TYPE.RANK_2 : round == WBC_ROUND_NUM - 1 ? WBC_RANK_TYPE.RANK_3 : round == 2 ? WBC_RANK_TYPE.BEST_8 : WBC_RANK_TYPE.BEST_16;
					break;
				}
				wbc.Wins++;
			}
			return wbc;
		}

		/// <summary>The WBC's notifies: each of its requests is answered with those the client waits for (Notifies.Map).</summary>
		private bool SendWbc(bool withMatchResult)
		{
			if (mPlayer == null) return true;
			Wbc wbc = PlayWbc(mPlayer);
			if (withMatchResult) SendWbcMatchResult(wbc);
			SendWbcOrder(wbc);
			return SendWbcReward(wbc);
		}

		public override bool mock_recv_get_wbc_order(CJsonMockRecvParamGetWbcOrder param) { return SendWbc(false); }

		public override bool mock_recv_get_wbc_reward(CJsonMockRecvParamGetWbcReward param) { return SendWbc(true); }

		public override bool mock_recv_get_wbc_match_result(CJsonMockRecvParamGetWbcMatchResult param) { return SendWbc(true); }

		private bool SendWbcOrder(Wbc wbc)
		{
			var notify = new CJsonMockSendParamWbcOrderNotify { wbc_team_info = wbc.Team, wbc_team_user_info = wbc.Users, wbc_order = new WbcOrder { member_data = wbc.Order } };
			// Before the season's end the members are elected; after it, the tournament's results stand.
			notify.setWbcBulletinsType(!mPlayer.IsSeasonOver ? WBC_BULLETINS_TYPE.FINALLY : WBC_BULLETINS_TYPE.RESULT);
			return mock_send_wbc_order_notify(notify);
		}

		/// <summary>cl_wbc_reward's rank and record rewards, and each national team member's count of each record rewarded.</summary>
		private bool SendWbcReward(Wbc wbc)
		{
			string[][] rows = MasterRows("cl_wbc_reward");
			MatchResultData[] ours = wbc.Games.Values.Select(g => g.Bottom).ToArray();
			MatchBatterData[] batting = ours.SelectMany(r => r.match_batter_data).ToArray();
			Func<WBC_RECORD_TYPE, Dictionary<uint, uint>> counts = type =>
			{
				switch (type)
				{
					case WBC_RECORD_TYPE.HOMERUN: return batting.GroupBy(b => b.card_id).ToDictionary(g => g.Key, g => (uint)g.Sum(b => b.homerun_num));
					case WBC_RECORD_TYPE.ANDA: return batting.GroupBy(b => b.card_id).ToDictionary(g => g.Key, g => (uint)g.Sum(b => b.hit_num));
					case WBC_RECORD_TYPE.DATEN: return batting.GroupBy(b => b.card_id).ToDictionary(g => g.Key, g => (uint)g.Sum(b => b.score_num));
					case WBC_RECORD_TYPE.MULTI_HIT: return batting.GroupBy(b => b.card_id).ToDictionary(g => g.Key, g => (uint)g.Count(b => b.hit_num >= 2));
					case WBC_RECORD_TYPE.WIN: return ours.SelectMany(r => r.match_pitcher_data).GroupBy(p => p.card_id).ToDictionary(g => g.Key, g => (uint)g.Sum(p => p.win_pitcher_num));
					case WBC_RECORD_TYPE.MVP:
						MatchBatterData mvp = batting.GroupBy(b => b.card_id).Select(g => new MatchBatterData { card_id = g.Key, score_num = (ushort)g.Sum(b => b.score_num), hit_num = (ushort)g.Sum(b => b.hit_num) })
							.OrderByDescending(b => b.score_num).ThenByDescending(b => b.hit_num).FirstOrDefault();
						return mvp == null ? new Dictionary<uint, uint>() : new Dictionary<uint, uint> { { mvp.card_id, 1 } };
					default: return new Dictionary<uint, uint>();
				}
			};
			var reward = new WbcReward();
			reward.wbc_reward_rank = rows.Where(r => r[1] == "RANK").Select(r => new WbcRewardRank { wbc_rank_type = (int)Enum.Parse<WBC_RANK_TYPE>(r[3]), rank_attribute = uint.Parse(r[6]),
				present_type = (int)Enum.Parse<PRESENT_TYPE>(r[4]), amount = uint.Parse(r[5]) }).ToArray();
			string[][] records = rows.Where(r => r[1] == "RECORD").ToArray();
			reward.wbc_reward_record = records.Select(r => new WbcRewardRecord { wbc_record_type = (int)Enum.Parse<WBC_RECORD_TYPE>(r[2]), present_type = (int)Enum.Parse<PRESENT_TYPE>(r[4]), amount = uint.Parse(r[5]) }).ToArray();
			reward.wbc_reward_record_member = records.SelectMany(r => counts(Enum.Parse<WBC_RECORD_TYPE>(r[2])).Where(c => c.Value > 0).Select(c => new WbcRewardRecordMember { card_id = c.Key,
				wbc_record_type = (int)Enum.Parse<WBC_RECORD_TYPE>(r[2]), record_count = c.Value, present_type = (int)Enum.Parse<PRESENT_TYPE>(r[4]), amount = uint.Parse(r[5]) * c.Value })).ToArray();
			return mock_send_wbc_reward_notify(new CJsonMockSendParamWbcRewardNotify { wbc_reward = reward });
		}

		private bool SendWbcMatchResult(Wbc wbc)
		{
			var notify = new CJsonMockSendParamWbcMatchResultNotify { all_round_num = WBC_ROUND_NUM, own_round_num = (uint)wbc.Rounds.Count, first_round_num = 1,
				rank_attribute = wbc.Wins, wbc_match_result_info = wbc.Rounds.ToArray() };
			notify.wbc_rank_type = (int)wbc.Rank;
			return mock_send_wbc_match_result_notify(notify);
		}

		public override bool mock_recv_get_wbc_one_digest(CJsonMockRecvParamGetWbcOneDigest param)
		{
			Game game = null;
			if (mPlayer == null || !PlayWbc(mPlayer).Games.TryGetValue(param.schedule_id, out game))
				return mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_WBC_NOT_DATA });
			mock_send_get_match_result_notify(new CJsonMockSendParamGetMatchResultNotify { top_match_result_data = game.Top, bottom_match_result_data = game.Bottom });
			// The digest finds its teams among those the client knows: the rival national team joins the league's.
			uint round = (uint)(game.TopIdx - 220);
			var rival = new NewTeamData { idx = game.TopIdx, team_name = string.Empty, team_logo_id = League.MasterId("cl_team_logo", round), team_color_id = League.MasterId("cl_team_color", round),
				team_prefecture_id = League.MasterId("cl_prefecture", round) };
			mock_send_new_get_team_info_notify(new CJsonMockSendParamNewGetTeamInfoNotify { team_data = mPlayer.League.Teams.Concat(new[] { rival }).ToArray() });
			return mock_send_get_digest_data_notify(new CJsonMockSendParamGetDigestDataNotify { digest_data = new[] { ToDigest(game) } });
		}

		/// <summary>Retirement's data of the season's end; its titles come too (the client's list of them is emptied at the Title and at the season's switch, which come first).</summary>
		public override bool mock_recv_get_switch_season_data(CJsonMockRecvParamGetSwitchSeasonData param) { return SendSeasonReward(); }

		/// <summary>Whether the season is to switch: the client reads it from switch_season_confirm_notify once the reply is in.</summary>
		public override bool mock_recv_get_switch_season(CJsonMockRecvParamGetSwitchSeason param)
		{
			if (mPlayer != null) Send("switch_season_confirm_notify");
			return true;
		}

		/// <summary>The switch seen: the next year begins; where its new members went (Tell), teams and standings go back with the reply.</summary>
		public override bool mock_recv_show_switch_season(CJsonMockRecvParamShowSwitchSeason param)
		{
			if (mPlayer == null) return true;
			return Tell(mPlayer.SwitchSeason());
		}

		/// <summary>Forgets one of a member's skills (the retirement's skill dialog, when a new one has no free slot).</summary>
		public override bool mock_recv_delete_member_skill(CJsonMockRecvParamDeleteMemberSkill param)
		{
			if (mPlayer == null) return true;
			NewMemberData member = mPlayer.Members.FirstOrDefault(m => m.member_id == param.member_id);
			if (member == null || !member.skill.Contains(param.skill_id))
			{
				var reply = new CJsonMockSendParamDeleteMemberSkillR();
				reply.setResult(RESULT_CODE.ERROR_MEMBER_SKILL_NOT_FOUND);
				return Refuse(() => mock_send_delete_member_skill_r(reply));
			}
			member.skill = member.skill.Where(s => s != param.skill_id).ToArray();
			return true;
		}
	}
}
