using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using LordaNia;
using Xunit;
using static Selsatia.Tests.ServerRun;

namespace Selsatia.Tests
{
	/// <summary>The acquire jobs' requests (gacha, shop, buy-it-now, draft bets) against the game server stand-in, through the client's own protocol.</summary>
	public class AcquireTests
	{
		/// <summary>A player past the tutorial (prepared further by the test's own client, if given) starts again and plays the script from MyPage; what the player printed from MyPage on.</summary>
		private static string PlayFromMyPage(string script, Action<Client> prepare = null)
		{
			string output = null;
			WithServer(port =>
			{
				string data = PastTheTutorial(port, out _, out Client client);
				prepare?.Invoke(client);
				output = PlayerRun.Play(PlayerRun.StartToMyPage + script + "\nquit\n", null, data, port);
			});
			int myPage = output.IndexOf("scene: MyPage\n");
			Assert.True(myPage >= 0, output);
			return output.Substring(myPage);
		}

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


		private static void Bet(Client client, byte candidate, uint point)
		{
			bool bet = false;
			client.Recv_new_add_bet_draft_point_r_completed_once += r => bet = true;
			client.send_new_add_bet_draft_point(candidate, point, 0);
			Run(client, () => bet);
		}

		/// <summary>The player's server clock set to the draft's end (the month's end), as the debug menu's server time sends it: the draft has closed.</summary>
		private static void ClockPastTheDraft(Client client)
		{
			bool set = false;
			DateTime now = DateTime.Now;
			client.Recv_test_set_server_time_r_completed_once += r => set = true;
			client.send_test_set_server_time(new DateTime(now.Year, now.Month, 1).AddMonths(1).ToString("yyyy/M/d H:m:s", System.Globalization.CultureInfo.InvariantCulture));
			Run(client, () => set);
		}

		private static GachaOrderData[] GachaOrders(Client client)
		{
			GachaOrderData[] orders = null;
			client.Recv_gacha_order_list_notify_completed += n => orders = n.gacha_order_data;
			client.send_get_gacha_order_list();
			Run(client, () => orders != null);
			return orders;
		}

		private const string OpenShop = "tap MyPageScene/mFooterUI/mShopButton/mButton\nwait 10\n";
		private const string ConsumableCategory = "tap ShopScene/mShopCategoryScrollUI/mScrollUI/ScrollItemRoot/mScrollItemPrefab(Clone)-3\nwait 3\n";
		private const string BuyFirstItem = "tap ShopScene/mShopLineupScrollUI/mScrollUI/mGrid/mItemPrefab0/mBuyButton\nwait 1\nscreen\n";

		/// <summary>Shop from MyPage's footer: the first item is bought for game money, and the next confirm starts from the money left.</summary>
		[Fact]
		public void ShopSellsAnItemForGameMoney()
		{
			string output = PlayFromMyPage(OpenShop + ConsumableCategory + BuyFirstItem + "tap mOkButtonUI\nwait 3\nscreen\ntap mOkButtonUI\nwait 1\n" + BuyFirstItem);
			Assert.Contains("scene: Shop\n", output);
			Assert.Contains("Shop consumption money 10000 9990", output);
			Assert.Contains("Shop buy complated", output);
			Assert.Contains("Shop consumption money 9990 9980", output);
		}

		/// <summary>Diamonds ask the birthday first, then the billing stand-in refuses the unpaid purchase: the game money stays as it was.</summary>
		[Fact]
		public void UnpaidDiamondPurchaseLeavesBalancesUnchanged()
		{
			string output = PlayFromMyPage(OpenShop + "tap ShopScene/mShopBillingScrollUI/mScrollUI/ScrollItemRoot/mScrollItemPrefab(Clone)-1/mBuyButton\nwait 2\nscreen\ntap m02ButtonUI\nwait 3\nscreen\ntap mOkButtonUI\nwait 1\n" + ConsumableCategory + BuyFirstItem);
			Assert.Contains("mBirthdayCheckDialogUI", output);
			Assert.Contains("PAYMENT_NOT_COMPLETED", output);
			Assert.Contains("Shop billing message failure", output);
			Assert.Contains("Shop consumption money 10000 9990", output);
		}

		private const string OpenAddition = "tap MyPageScene/mFooterUI/mAdditionButton/mButton\nwait 2\n";
		private const string GachaByGameMoney = "tap GachaScene/ScrollUI/mScrollUI/mPrefab1/mBannerUI\nwait 1\n";

		/// <summary>
		/// Gacha from the footer's addition dialog, the warehouse five places short of full: ten draws for game money first warn
		/// that the warehouse is full, then play the lottery and show ten cards in the result dialog; one draw, the warehouse
		/// full, warns again and shows one, and its member card opens. The first five drawn fill the warehouse, the other six
		/// wait in the present box, and none joins the team.
		/// </summary>
		[Fact]
		public void GachaDrawsTenAndOneForGameMoney()
		{
			const string Warned = "wait 1\nscreen\ntap GachaScene/DialogUI/WarehouseLimitDialog/mYesButtonUI\nwait 1\nscreen\n";
			string output = null;
			DepotMemberData[] depot = null;
			NewMemberData[] members = null;
			PresentBoxData[] presents = null;
			WithServer(port =>
			{
				string data = PastTheTutorial(port, out string platformId, out Client client);
				// The warehouse's three route cards and 92 more (the debug menu's ADD_DEPOT_MEMBER): five short of the client's 100.
				for (int i = 0; i < 92; i++)
				{
					bool added = false;
					client.Recv_cheat_command_r_completed_once += r => added = true;
					client.send_cheat_command((uint)CHEAT_ID.ADD_DEPOT_MEMBER, new[] { "1" });
					Run(client, () => added);
				}
				output = PlayerRun.Play(PlayerRun.StartToMyPage + OpenAddition + "tap mGachaButton\nwait 10\n" + GachaByGameMoney
					+ "tap GachaScene/MainBannerUI/mMultiExecButtonUI/mButtonUI\n" + Warned + "tap mOkButtonUI\nwait 25\nscreen\n"
					+ "tap GachaScene/DialogUI/GachaResultDialog/mCloseButtonUI\nwait 2\n"
					+ "tap GachaScene/MainBannerUI/mSingleExecButtonUI/mButtonUI\n" + Warned + "tap mOkButtonUI\nwait 13\nscreen\nquit\n", null, data, port);
				client = SignIn(port, platformId);
				client.Recv_depot_member_data_list_notify_completed_once += n => depot = n.depot_member_data;
				client.Recv_new_all_member_data_notify_completed_once += n => members = n.member_data;
				client.Recv_present_box_data_list_notify_completed += n => presents = n.present_data_list;
				client.send_new_get_all_member_data();
				client.send_load();
				Run(client, () => depot != null && members != null && presents != null);
			});
			string[] screens = output.Substring(output.IndexOf("scene: MyPage\n")).Split("screen: ");
			Assert.Equal(7, screens.Length);
			Assert.Contains("mLabelUI \"Gacha warehouse limit text\"", screens[1]);
			Assert.Contains("Gacha currency game money ex format: 1000[", screens[2]);
			Assert.Contains("Gacha gacha result name format: Gacha order 2", screens[3]);
			Assert.Contains("mCardTextureUIList9", screens[3]);
			Assert.Contains("mCloseButtonUI", screens[3]);
			Assert.Contains("mLabelUI \"Gacha warehouse limit text\"", screens[4]);
			Assert.Contains("Gacha currency game money ex format: 100[", screens[5]);
			Assert.Contains("mCardTextureUIList0", screens[6]);
			Assert.DoesNotContain("mCardTextureUIList1", screens[6]);
			Assert.Contains("MemberAcquiredUI", screens[6]);
			Assert.Equal(100, depot.Length);
			Assert.Equal(6, presents.Count(p => (PRESENT_TYPE)p.present_type == PRESENT_TYPE.CHARA && p.recv_flag == 0));
			Assert.Equal(12, members.Length);
		}

		/// <summary>The ten cards drawn stand in the result dialog; a card held opens the detail of the member drawn there.</summary>
		[Fact]
		public void GachaResultCardHeldOpensTheMemberDrawn()
		{
			string output = PlayFromMyPage(OpenAddition + "tap mGachaButton\nwait 10\n" + GachaByGameMoney
				+ "tap GachaScene/MainBannerUI/mMultiExecButtonUI/mButtonUI\nwait 1\ntap mOkButtonUI\nwait 25\nhold mCardTextureUIList3\nwait 2\nscreen\n");
			string[] screens = output.Split("screen: ");
			Assert.Equal(2, screens.Length);
			Assert.Matches("\n    MemberDetailUI\n(.*\n)*? *mName \"Common character full name: New character \\d", screens[1]);
		}

		/// <summary>Buy-it-now's sort dialog, from the footer: the offers stand by time left (the rarer first), and sorted by name, by name.</summary>
		[Fact]
		public void BuyItNowSortsTheOffersByName()
		{
			string output = PlayFromMyPage(OpenAddition + "tap mBuyIitNowButton\nwait 10\nscreen\ntap Global/FrontUI/mFooterMenuUI/mList5/Button\nwait 2\ntap BuyItNowScene/mSortDialogUi/Name\nwait 2\nscreen\n");
			string[] screens = output.Split("screen: ");
			Assert.Equal(3, screens.Length);
			Func<string, string[]> offers = screen => Regex.Matches(screen, "mName \"Common character full name: (New character \\d)").Select(m => m.Groups[1].Value).ToArray();
			Assert.Equal(new[] { "New character 3", "New character 2" }, offers(screens[1]));
			Assert.Equal(new[] { "New character 2", "New character 3" }, offers(screens[2]));
		}

		/// <summary>Buy-it-now from the addition dialog: the first offer is looked into and signed for its draft points, and the new member's card opens.</summary>
		[Fact]
		public void BuyItNowSignsTheOfferLookedInto()
		{
			string output = PlayFromMyPage(OpenAddition + "tap mBuyIitNowButton\nwait 10\ntap mSelectedButton\nwait 3\nscreen\ntap mAcquisitionButton\nwait 5\nscreen\n",
				client =>
				{
					bool given = false;
					client.Recv_cheat_command_r_completed_once += r => given = true;
					client.send_cheat_command((uint)CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT, new[] { "100" });
					Run(client, () => given);
				});
			string[] screens = output.Split("screen: ");
			Assert.Equal(3, screens.Length);
			Assert.Contains("mInvestingationUi", screens[1]);
			Assert.Contains("mPrice \"30\"", screens[1]);
			Assert.DoesNotContain("mPointShortage", screens[1]);
			Assert.Contains("mButtonBaseUI", screens[2]);
			Assert.Contains("mAccumulatedLabel", screens[2]);
		}

		/// <summary>
		/// Draft from the addition dialog: DraftSelect opens DraftList while the draft stands open; a candidate is looked into and bet on with the team's draft points, and the list shows the bet (the highest bet first); its sort dialog sorts it by name.
		/// A player of another league has bet on every candidate: his bets are not his group's, and neither the bet view nor the list shows them.
		/// </summary>
		[Fact]
		public void DraftListBetsOnACandidate()
		{
			string output = null;
			WithServer(port =>
			{
				string data = PastTheTutorial(port, out _, out Client client);
				DraftCandidatesWithPoints(client, 100);
				Client rival = SignIn(port, "acquire-other-league");
				foreach (NewDraftCharaData candidate in DraftCandidatesWithPoints(rival, 1000)) Bet(rival, candidate.idx, 500);
				output = PlayerRun.Play(PlayerRun.StartToMyPage + OpenAddition + "tap mDraftButton\nwait 10\nscreen\ntap mInvestigationButton\nwait 3\ntap mPlusButton\nwait 1\ntap mBetButton\nwait 5\nscreen\n"
					+ "tap Global/FrontUI/mFooterMenuUI/mList5/Button\nwait 2\ntap DraftListScene/mDraftListUi/mSortDialog/Name\nwait 2\nscreen\nquit\n", null, data, port);
			});
			output = output.Substring(output.IndexOf("scene: MyPage\n"));
			Assert.DoesNotContain("Exception", output);
			Assert.Contains("scene: DraftSelect\n", output);
			Assert.Contains("scene: DraftList\n", output);
			string[] screens = output.Split("screen: ");
			Assert.Equal(4, screens.Length);
			Assert.Contains("mMemberUiOrigin(Clone)", screens[1]);
			Assert.Contains("mMyBetValue \"Common none\"", screens[1]);
			Assert.DoesNotContain("Draft draft out", screens[1]);
			Assert.Contains("mMyBetValue \"100\"", screens[2]);
			Assert.Contains("mMaxBetValue \"100\"", screens[2]);
			Func<string, string[]> names = screen => Regex.Matches(screen, "mName \"Common character full name: (New character \\d)").Select(m => m.Groups[1].Value).ToArray();
			Assert.Equal(new[] { "New character 3", "New character 2" }, names(screens[2]));
			Assert.Equal(new[] { "New character 2", "New character 3" }, names(screens[3]));
		}

		/// <summary>
		/// Once the draft has closed (the player's server clock at the month's end), DraftSelect opens PrevDraftList, which
		/// first plays the lottery (DraftResult) of the candidate the player bet 60 on against a rival team's 40 (the draw
		/// the candidate's card makes falls to the player); won, the member's card opens, then the list names the pick for
		/// the player's team in the first round, beside the group's other teams.
		/// </summary>
		[Fact]
		public void ClosedDraftPlaysTheLotteryOfABetThenListsThePicks()
		{
			const string Lottery = "tap DraftResultScene/LotteryUI/mBackgroundUI\nwait 3\n";
			string output = null;
			WithServer(port =>
			{
				string data = PastTheTutorial(port, out _, out Client client);
				byte candidate = DraftCandidatesWithPoints(client, 100)[0].idx;
				Bet(client, candidate, 60);
				Client rival = SignIn(port, "acquire-rival");
				DraftCandidatesWithPoints(rival, 100);
				Bet(rival, candidate, 40);
				ClockPastTheDraft(client);
				output = PlayerRun.Play(PlayerRun.StartToMyPage + OpenAddition + "tap mDraftButton\nwait 10\nscreen\n" + Lottery + Lottery + Lottery
					+ "wait 2\nscreen\ntap mCloseButtonUIList0\nwait 5\nscreen\nquit\n", null, data, port);
			});
			int select = output.IndexOf("scene: DraftSelect\n");
			int prev = output.IndexOf("scene: PrevDraftList\n");
			int lottery = output.IndexOf("scene: DraftResult\n");
			Assert.True(select >= 0 && prev > select && lottery > prev, output);
			Assert.DoesNotContain("scene: DraftList\n", output);
			string[] screens = output.Substring(select).Split("screen: ");
			Assert.Equal(4, screens.Length);
			string drawing = screens[1].Substring(screens[1].IndexOf("  DraftResultScene\n"));
			Assert.Contains("mName \"Common character full name: New character 2 New character 2\"", drawing);
			// A panel for each team that bet: the player's own first, with its share of the points.
			Assert.Matches("mTeamInfoUIList0\n(.*\n)*? *mPercentUI \"60\"\n *mTeamInfoUIList1\n(.*\n)*? *mPercentUI \"40\"\n", drawing);
			Assert.DoesNotContain("mTeamInfoUIList2", drawing);
			Assert.Contains("MemberAcquiredUI", screens[2]);
			Assert.DoesNotContain("DraftResultScene", screens[3]);
			Assert.Contains("mNomainationTitle \"Prev draft nomination: 1\"", screens[3]);
			Assert.Matches("mNominationCollection0\n(.*\n)*? *mPlayerName \"Common character full name: New character 2", screens[3]);
			Assert.Contains("mNominationCollection5", screens[3]);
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
				NewMemberData[] joined = null;
				DepotMemberData[] stored = null;
				client.Recv_gacha_result_list_notify_completed += n => drawn = n;
				client.Recv_gacha_lottery_r_completed += r => reply = r;
				client.Recv_new_member_data_list_notify_completed += n => joined = n.member_data;
				client.Recv_add_depot_member_data_list_notify_completed += n => stored = n.depot_member_data;
				client.send_gacha_lottery(order.gacha_order_id, order.single_count, (int)CONSUMPTION_TYPE.MONEY, string.Empty);
				Run(client, () => reply != null);
				Assert.Equal(0, reply.result);
				Assert.Equal((int)order.single_count, drawn.gacha_result_data.Length);
				Assert.Equal(money - order.single_cost, client.Player.money);
				// Drawn members go to the warehouse (the client checks its places before a draw), none to the team.
				Assert.Equal(drawn.gacha_result_data.Select(d => d.card_id), stored.Select(m => m.card_id));
				Assert.Null(joined);

				// A count between one and the multi count (what the client offers when the money covers fewer) costs the single cost a draw.
				money = client.Player.money;
				reply = null;
				client.send_gacha_lottery(order.gacha_order_id, 3, (int)CONSUMPTION_TYPE.MONEY, string.Empty);
				Run(client, () => reply != null);
				Assert.Equal(0, reply.result);
				Assert.Equal(3, drawn.gacha_result_data.Length);
				Assert.Equal(3, stored.Length);
				Assert.Equal(money - 3 * order.single_cost, client.Player.money);
				DepotMemberData[] depot = null;
				NewMemberData[] members = null;
				client.Recv_depot_member_data_list_notify_completed += n => depot = n.depot_member_data;
				client.Recv_new_all_member_data_notify_completed += n => members = n.member_data;
				client.send_new_get_all_member_data();
				Run(client, () => depot != null && members != null);
				Assert.Equal(3 + (int)order.single_count + 3, depot.Length);
				Assert.Equal(12, members.Length);
			});
		}

		[Fact]
		public void UnpaidGachaDrawLeavesBalancesUnchanged()
		{
			WithLoadedPlayer("acquire-unpaid", client =>
			{
				GachaOrderData order = GachaOrders(client).First(o => o.getConsumptionType() == CONSUMPTION_TYPE.BILLING);
				PlayerData before = client.Player;
				RecvGachaResultListNotify drawn = null;
				RecvGachaLotteryR reply = null;
				client.Recv_gacha_result_list_notify_completed += n => drawn = n;
				client.Recv_gacha_lottery_r_completed += r => reply = r;
				client.send_gacha_lottery(order.gacha_order_id, order.single_count, (int)CONSUMPTION_TYPE.BILLING, string.Empty);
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
				NewMemberData[] joined = null;
				DepotMemberData[] stored = null;
				client.Recv_new_member_data_list_notify_completed += n => joined = n.member_data;
				client.Recv_add_depot_member_data_list_notify_completed += n => stored = n.depot_member_data;
				client.send_bet_summary_draft_chara(offer.summary_draft_unique_id);
				Run(client, () => reply != null);
				Assert.Equal(0, reply.result);
				// The signed member goes to the warehouse, as the client's checks before a signing expect.
				Assert.Equal(offer.card_id, Assert.Single(stored).card_id);
				Assert.Null(joined);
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

				// Closed, the draft's lottery gives the candidate to the one team that bet: its result tells the new member.
				NewMemberData[] joined = null;
				bool result = false;
				client.Recv_new_member_data_list_notify_completed += n => joined = n.member_data;
				client.Recv_new_get_draft_result_r_completed += r => result = true;
				ClockPastTheDraft(client);
				client.send_new_get_draft_result();
				Run(client, () => result);
				Assert.Equal(candidates[0].card_id, Assert.Single(joined).card_id);
			});
		}
	}
}
