using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The acquire jobs' requests (gacha, shop, buy-it-now, draft bets) against the game server stand-in, through the client's own protocol.</summary>
	public class AcquireTests
	{
		/// <summary>A logged-in new player whose state is loaded.</summary>
		private static void WithLoadedPlayer(string platformId, Action<Client> test)
		{
			WithPlayer(platformId, client =>
			{
				client.send_load();
				Run(client, () => client.Player != null);
				test(client);
			});
		}


		private static GachaOrderData[] GachaOrders(Client client)
		{
			GachaOrderData[] orders = null;
			client.Recv_gacha_order_list_notify_completed += n => orders = n.gacha_order_data;
			client.send_get_gacha_order_list();
			Run(client, () => orders != null);
			return orders;
		}

		[Fact]
		public void GachaDrawnWithGameMoneyBringsItsCountOfCards()
		{
			WithLoadedPlayer("acquire-gacha", client =>
			{
				GachaOrderData order = GachaOrders(client).First(o => o.getConsumptionType() == CONSUMPTION_TYPE.MONEY);
				uint money = client.Player.money;
				RecvGachaResultListNotify drawn = null;
				RecvGachaLotteryR reply = null;
				client.Recv_gacha_result_list_notify_completed += n => drawn = n;
				client.Recv_gacha_lottery_r_completed += r => reply = r;
				client.send_gacha_lottery(order.gacha_order_id, order.single_count, (int)CONSUMPTION_TYPE.MONEY, string.Empty);
				Run(client, () => reply != null);
				Assert.Equal(0, reply.result);
				Assert.Equal((int)order.single_count, drawn.gacha_result_data.Length);
				Assert.Equal(money - order.single_cost, client.Player.money);
			});
		}

		[Fact]
		public void UnpaidGachaDrawLeavesBalancesUnchanged()
		{
			WithLoadedPlayer("acquire-unpaid", client =>
			{
				GachaOrderData order = GachaOrders(client).First(o => o.getConsumptionType() == CONSUMPTION_TYPE.MOBA_COIN);
				PlayerData before = client.Player;
				RecvGachaResultListNotify drawn = null;
				RecvGachaLotteryR reply = null;
				client.Recv_gacha_result_list_notify_completed += n => drawn = n;
				client.Recv_gacha_lottery_r_completed += r => reply = r;
				client.send_gacha_lottery(order.gacha_order_id, order.single_count, (int)CONSUMPTION_TYPE.MOBA_COIN, string.Empty);
				Run(client, () => reply != null);
				Assert.Equal(RESULT_CODE.ERROR_GACHA_COST_SHORTAGE, reply.getResult());
				Assert.Null(drawn);
				client.Player = null;
				client.send_load();
				Run(client, () => client.Player != null);
				Assert.Equal(before.money, client.Player.money);
				Assert.Equal(before.draft_point, client.Player.draft_point);
			});
		}

		[Fact]
		public void ShopBuyWithGameMoneyAddsTheItem()
		{
			WithLoadedPlayer("acquire-shop", client =>
			{
				ShopLineupData[] lineups = null;
				client.Recv_shop_lineup_data_list_notify_completed += n => lineups = n.shop_lineup_data;
				client.send_get_shop_list();
				Run(client, () => lineups != null);
				ShopLineupData lineup = lineups.First(l => l.getShopConsumptionType() == SHOP_CONSUMPTION_TYPE.MONEY);
				uint money = client.Player.money;
				RecvShopBuyResultNotify result = null;
				RecvShopBuyR reply = null;
				client.Recv_shop_buy_result_notify_completed += n => result = n;
				client.Recv_shop_buy_r_completed += r => reply = r;
				client.send_shop_buy(lineup.lineup_id, lineup.buy_num, 1, string.Empty);
				Run(client, () => reply != null);
				Assert.Equal(0, reply.result);
				Assert.Equal(lineup.lineup_item_info[0].item_id, result.item_data[0].item_id);
				Assert.Equal(money - lineup.consumption_after_num.Last(), client.Player.money);
			});
		}

		[Fact]
		public void BuyItNowOfferIsSignedForItsDraftPoints()
		{
			WithLoadedPlayer("acquire-buy-it-now", client =>
			{
				RecvGetSummaryCharaNotify offers = null;
				client.Recv_get_summary_chara_notify_completed += n => offers = n;
				client.send_load();
				Run(client, () => offers != null);
				SummaryDraftCharaData offer = offers.summary_draft_chara_data[0];
				RecvBetSummaryDraftCharaR reply = null;
				client.Recv_bet_summary_draft_chara_r_completed += r => reply = r;

				// A new team has no draft points: the offer is refused.
				client.send_bet_summary_draft_chara(offer.summary_draft_unique_id);
				Run(client, () => reply != null);
				Assert.NotEqual(0, reply.result);

				// Items sold for draft points pay for it.
				RecvItemInventoryNotify items = null;
				client.Recv_item_inventory_notify_completed += n => items = n;
				client.send_get_item_inventory();
				Run(client, () => items != null);
				bool sold = false;
				client.Recv_sell_item_r_completed += r => sold = true;
				client.send_sell_item(items.item_data.Select(i => new SellItemData(i.item_unique_id, i.stack_num)).ToArray());
				Run(client, () => sold);
				reply = null;
				client.send_bet_summary_draft_chara(offer.summary_draft_unique_id);
				Run(client, () => reply != null);
				Assert.Equal(0, reply.result);
			});
		}

		[Fact]
		public void DraftBetShowsInTheBetsStanding()
		{
			WithLoadedPlayer("acquire-draft", client =>
			{
				NewDraftCharaData[] candidates = DraftCandidatesWithPoints(client, 5);
				bool bet = false;
				client.Recv_new_add_bet_draft_point_r_completed += r => bet = true;
				client.send_new_add_bet_draft_point(candidates[0].idx, 5, 0);
				Run(client, () => bet);
				NewDraftCharaBetData[] bets = null;
				client.Recv_new_get_bet_draft_point_notify_completed += n => bets = n.draft_chara_bet_data;
				client.send_new_get_bet_draft_point();
				Run(client, () => bets != null);
				Assert.Equal(5u, bets.Single(b => b.idx == candidates[0].idx).team_bet_data.Single(t => t.user_idx == client.Player.idx).point);
			});
		}
	}
}
