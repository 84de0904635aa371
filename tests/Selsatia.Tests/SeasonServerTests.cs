using System;
using System.Linq;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The season's end, the post-season, the WBC, the draft bet and the shop's billing lineups, through the client's own protocol.</summary>
	public class SeasonServerTests
	{
		private static RecvSeasonRankingNotify SwitchSeasonData(Client client)
		{
			RecvSeasonRankingNotify ranking = null;
			bool done = false;
			client.Recv_season_ranking_notify_completed_once += n => ranking = n;
			client.Recv_get_switch_season_data_r_completed_once += r => done = true;
			client.send_get_switch_season_data();
			Run(client, () => done);
			return ranking;
		}

		/// <summary>Retirement: the standings rank every team in its league (three teams each), and each series goes to the side with more wins (the better-ranked on a tie).</summary>
		[Fact]
		public void SeasonRankingCarriesTheStandingsAndThePostSeason()
		{
			WithPlayer("season-ranking", client =>
			{
				SeasonRankingData ranking = SwitchSeasonData(client).season_ranking_data;
				Assert.Equal(new uint[] { 1, 1, 2, 2, 3, 3 }, ranking.league.Select(l => (uint)l.rank).OrderBy(r => r));
				Assert.All(ranking.league, l => Assert.Equal(5, l.pennant_season_match_data.Length));
				Assert.Contains(ranking.climax_series, s => s.num == 1);
				Assert.Contains(ranking.climax_series, s => s.num == 2);
				SeriesSeasonRankingData japan = Assert.Single(ranking.japan_series);
				// The Japan Series is between the teams that won the two leagues' final stages, as Ranking reads them: the
				// champion (top) starts a win up, so the other side needs two wins more.
				uint[] finalists = ranking.climax_series.Where(s => s.num == 2)
					.Select(s => s.series_season_match_data.Count(m => m.bot_score > m.top_score) > s.series_season_match_data.Count(m => m.top_score > m.bot_score) + 1 ? s.bot_idx : s.top_idx).ToArray();
				Assert.Equal(finalists.OrderBy(i => i), new[] { japan.top_idx, japan.bot_idx }.OrderBy(i => i));
			});
		}

		/// <summary>Digest: a Climax Series game's digest and box score carry the score the ranking shows.</summary>
		[Fact]
		public void AClimaxSeriesGameOpensWithItsScore()
		{
			WithPlayer("season-cs", client =>
			{
				SeriesSeasonMatchData game = SwitchSeasonData(client).season_ranking_data.climax_series[0].series_season_match_data[0];
				DigestData[] digest = null;
				RecvGetMatchResultNotify result = null;
				client.Recv_get_digest_data_notify_completed_once += n => digest = n.digest_data;
				client.Recv_get_match_result_notify_completed_once += n => result = n;
				client.send_get_cs_one_digest(game.schedule_id);
				Run(client, () => digest != null && result != null);
				Assert.Equal(game.top_score, (uint)digest[0].top_score);
				Assert.Equal(game.bot_score, (uint)result.bottom_match_result_data.match_record_data.score);
			});
		}

		/// <summary>Retirement: a member in the last year of his contract retires at the switch, a new member comes in his place and the year goes on.</summary>
		[Fact]
		public void TheSwitchRetiresTheContractsEndingAndBringsNewMembers()
		{
			WithPlayer("season-switch", client =>
			{
				DepotMemberData[] depot = null;
				client.Recv_depot_member_data_list_notify_completed_once += n => depot = n.depot_member_data;
				client.send_new_get_all_member_data();
				Run(client, () => depot != null);
				DepotMemberData lastYear = depot.First(d => d.contract_period == 1);
				bool contracted = false;
				client.Recv_contract_depot_member_r_completed_once += r => contracted = true;
				client.send_contract_depot_member(new[] { lastYear.depot_member_id });
				Run(client, () => contracted);
				// A one-year contract made this year (contract_period_end: this year and one) ends with the next year.
				SwitchSeasonData(client);
				bool next = false;
				client.Recv_show_switch_season_r_completed_once += r => next = true;
				client.send_show_switch_season();
				Run(client, () => next);

				SeasonRetireData[] retire = null;
				SeasonSupplyData[] supply = null;
				client.Recv_season_retire_notify_completed_once += n => retire = n.season_retire_data;
				client.Recv_season_supply_notify_completed_once += n => supply = n.season_supply_data;
				SwitchSeasonData(client);
				Assert.Contains(retire, r => r.member_id == lastYear.depot_member_id);
				Assert.Equal(retire.Length, supply.Length);
				SeasonSupplyData newcomer = supply[0];

				RecvSwitchSeasonConfirmNotify confirm = null;
				client.Recv_switch_season_confirm_notify_completed_once += n => confirm = n;
				client.send_get_switch_season();
				client.send_load();
				Run(client, () => confirm != null && client.Player != null);
				// The new league has played April's two rounds of its twelve: the season goes on.
				Assert.Equal(0, confirm.is_switch_season);
				uint year = client.Player.year;
				bool shown = false;
				NewMemberData[] joined = null;
				client.Recv_show_switch_season_r_completed_once += r => shown = true;
				client.Recv_new_member_data_list_notify_completed_once += n => joined = n.member_data;
				client.send_show_switch_season();
				Run(client, () => shown);
				Assert.Contains(joined, m => m.member_id == newcomer.member_id);
				NewMemberData[] members = null;
				client.Recv_new_all_member_data_notify_completed_once += n => members = n.member_data;
				client.Player = null;
				client.send_new_get_all_member_data();
				client.send_load();
				Run(client, () => members != null && client.Player != null);
				Assert.DoesNotContain(members, m => m.member_id == lastYear.depot_member_id);
				Assert.Contains(members, m => m.member_id == newcomer.member_id && m.card_id == newcomer.card_id);
				Assert.Equal(year + 1, client.Player.year);
			});
		}

		/// <summary>WBC: the national team plays round by round until it loses; its rank says how far it came.</summary>
		[Fact]
		public void TheWbcTournamentEndsAtTheFirstDefeat()
		{
			WithPlayer("season-wbc", client =>
			{
				RecvWbcMatchResultNotify result = null;
				RecvWbcOrderNotify order = null;
				RecvWbcRewardNotify reward = null;
				client.Recv_wbc_match_result_notify_completed_once += n => result = n;
				client.Recv_wbc_order_notify_completed_once += n => order = n;
				client.Recv_wbc_reward_notify_completed_once += n => reward = n;
				client.send_get_wbc_match_result();
				Run(client, () => result != null && order != null && reward != null);
				Assert.Equal(10, order.wbc_order.member_data.Count(m => m.is_wbc_member == 1));
				Assert.NotEmpty(reward.wbc_reward.wbc_reward_rank);
				WbcOneMatchResultInfo[] games = result.wbc_match_result_info.Select(r => r.wbc_one_match_result_info[0]).ToArray();
				Assert.Equal((int)result.own_round_num, games.Length);
				Func<WbcOneMatchResultInfo, bool> won = g => g.bottom_match_result_data.match_record_data.score > g.top_match_result_data.match_record_data.score;
				Assert.All(games.Take(games.Length - 1), g => Assert.True(won(g)));
				Assert.Equal(won(games.Last()), (WBC_RANK_TYPE)result.wbc_rank_type == WBC_RANK_TYPE.RANK_1);
				Assert.True(won(games.Last()) ? games.Length == result.all_round_num : games.Length <= result.all_round_num);
				Assert.Equal((uint)games.Count(won), result.rank_attribute);

				DigestData[] digest = null;
				client.Recv_get_digest_data_notify_completed_once += n => digest = n.digest_data;
				client.send_get_wbc_one_digest(games[0].schedule_id);
				Run(client, () => digest != null);
				Assert.Equal(games[0].bottom_match_result_data.match_record_data.score, digest[0].bottom_score);
			});
		}

		/// <summary>Draft: a bet is paid from the draft points; one beyond them is refused and nothing is taken.</summary>
		[Fact]
		public void ADraftBetBeyondTheDraftPointsIsRefused()
		{
			WithPlayer("season-bet", client =>
			{
				NewDraftCharaData[] candidates = DraftCandidatesWithPoints(client, 10);

				RecvNewAddBetDraftPointR reply = null;
				client.Recv_new_add_bet_draft_point_r_completed += r => reply = r;
				client.send_new_add_bet_draft_point(candidates[0].idx, 11, 0);
				Run(client, () => reply != null);
				Assert.Equal(RESULT_CODE.ERROR_INSUFFICIENT_CURRENCY_QUANTITY, reply.getResult());
				reply = null;
				client.send_new_add_bet_draft_point(candidates[0].idx, 4, 0);
				Run(client, () => reply != null);
				Assert.Equal(RESULT_CODE.SUCCESS, reply.getResult());
				client.Player = null;
				client.send_load();
				Run(client, () => client.Player != null);
				Assert.Equal(6u, client.Player.draft_point);
			});
		}

		/// <summary>Shop: the billing lineups are the billing stand-in's products (a lineup id is the product id the purchase asks for), priced in real money.</summary>
		[Fact]
		public void TheShopListsTheBillingProducts()
		{
			WithPlayer("season-shop", client =>
			{
				ShopLineupData[] lineups = null;
				client.Recv_shop_lineup_data_list_notify_completed_once += n => lineups = n.shop_lineup_data;
				client.send_get_shop_list();
				Run(client, () => lineups != null);
				ShopLineupData[] billing = lineups.Where(l => l.lineup_type == (int)LINEUP_TYPE.BILLING).ToArray();
				Assert.Equal(new uint[] { 1, 2, 3 }, billing.Select(l => l.lineup_id));
				Assert.All(billing, l => Assert.Equal(SHOP_CONSUMPTION_TYPE.REAL, l.getShopConsumptionType()));
				Assert.All(billing, l => Assert.True(l.lineup_item_info[0].lineup_item_type == (int)LINEUP_ITEM_TYPE.BILLING && l.lineup_item_info[0].num > 0));
			});
		}
	}
}
