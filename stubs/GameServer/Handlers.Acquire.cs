// Stand-in for the game server: gacha, shop, draft and buy-it-now. The gacha orders, shop lineups and
// draft candidates are the rows of the shipped master data (cl_gacha_order, cl_shop_lineup with cl_item,
// cl_new_character); draws and buys are paid from the player's game money, items or draft points. The
// player holds no paid currency (the billing stand-in answers unpaid), so what costs it is refused. The
// draft closes with the month; its lottery is then drawn from the bets standing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>Draws done so far, by gacha order id: [single, multi].</summary>
		public readonly Dictionary<uint, uint[]> GachaUsed = new Dictionary<uint, uint[]>();
		/// <summary>Buys done so far, by shop lineup id.</summary>
		public readonly Dictionary<uint, uint> ShopBought = new Dictionary<uint, uint>();
		/// <summary>The buy-it-now offers, made at the first look: one per draft-route card, priced at its sell value.</summary>
		private List<SummaryDraftCharaData> mSummary;

		/// <summary>
		/// The server status a frame carries (get_server_status_notify, told first with get_server_info, since the
		/// client's season timer polls only once it has had one): the draft's stage, the season's (League.Stage) and the schedules the season has come to (Schedules).
		/// </summary>
		public void FillDraft(object param)
		{
			FieldInfo status = param.GetType().GetField("group_data");
			if (status != null && status.FieldType == typeof(ServerStatusData))
				status.SetValue(param, new ServerStatusData { is_valid = 1, draft_status = (int)DraftStatus, delimiter_type = (int)League.Stage, schedule_data = Schedules() });
		}

		/// <summary>The draft stands open until its candidates' end time; once the player's server clock has passed it, its result is out.</summary>
		public DRAFT_PROGRESS_STATUS DraftStatus
		{
			get { return Now >= Handlers.DraftEnd() ? DRAFT_PROGRESS_STATUS.RESULT : DRAFT_PROGRESS_STATUS.DURING; }
		}

		/// <summary>The player's team, as a draft's result names it.</summary>
		public NewTeamData Team()
		{
			return new NewTeamData { idx = Data.idx, is_user = 1, user_id = Data.user_id, team_id = (byte)Data.team_id, team_name = Data.team_name,
				team_color_id = Data.team_color_id, team_logo_id = Data.team_logo_id, team_prefecture_id = Data.team_home_id, platform_id = PlatformId };
		}

		public List<SummaryDraftCharaData> Summary()
		{
			if (mSummary == null)
			{
				uint now = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				mSummary = Handlers.DraftCards().Select(c => new SummaryDraftCharaData(NextUniqueId++, Data.user_id, uint.Parse(c[0]), uint.Parse(c[26]), 1, 0, now, 24 * 60 * 60)).ToList();
			}
			return mSummary;
		}
	}

	public sealed partial class Players
	{
		/// <summary>The closed draft's lottery: the winning player's idx by draft chara idx (each decided at the first look).</summary>
		private readonly Dictionary<byte, byte> mDraftWinners = new Dictionary<byte, byte>();

		/// <summary>
		/// The closed draft's result by team of the asking player's group: each team the candidates it bet on with its
		/// share of their points, those it won ranked in the order drawn. Each candidate goes by lottery to one of the
		/// teams that bet on it, weighted by their points and drawn from its card id (as a game from its schedule id: the
		/// same bets draw the same winner), and comes to the winner's team (Player.Acquire).
		/// </summary>
		public DraftResultTeamData[] DraftResult(Player asking)
		{
			NewDraftCharaData[] candidates = Handlers.DraftCandidates();
			foreach (KeyValuePair<byte, SortedDictionary<byte, uint>> chara in mBets.Where(c => !mDraftWinners.ContainsKey(c.Key)))
			{
				long draw = new Random((int)candidates[chara.Key - 1].card_id).NextInt64(chara.Value.Values.Sum(p => (long)p));
				byte winner = chara.Value.First(t => (draw -= t.Value) < 0).Key;
				mDraftWinners[chara.Key] = winner;
				Player team = mByPlatform.Values.First(p => p.Data.idx == winner);
				uint card = candidates[chara.Key - 1].card_id;
				team.DraftWon[card] = team.Acquire(team.NewMember(card), true);
			}
			// The asking player's group: his team, the other teams that bet, then his league's computer teams, as many as the league holds.
			IEnumerable<NewTeamData> teams = new[] { asking }.Concat(mByPlatform.Values.Where(p => p != asking && mBets.Values.Any(t => t.ContainsKey(p.Data.idx)))).Select(p => p.Team())
				.Concat(asking.League.Teams.Where(t => t.is_user == 0)).Take(asking.League.Teams.Count);
			byte rank = 1;
			return teams.Select(team =>
			{
				uint round = 0;
				DraftTargetCharaData[] charas = mBets.Where(c => team.is_user != 0 && c.Value.ContainsKey(team.idx))
					.Select(c => new DraftTargetCharaData(candidates[c.Key - 1].card_id, mDraftWinners[c.Key] == team.idx ? ++round : 0, (byte)(c.Value[team.idx] * 100 / c.Value.Values.Sum(v => v))))
					.ToArray();
				return new DraftResultTeamData(team, rank++, charas);
			}).ToArray();
		}
	}

	public partial class Handlers
	{
		private static readonly Random mRandom = new Random();

		/// <summary>
		/// 64-bit ids travel as text both ways (the client's Json* records and Serializer.push_uint64
		/// hold them as strings), so the frames written and the requests read here do the same.
		/// </summary>
		static Handlers()
		{
			LitJson.JsonMapper.RegisterExporter<ulong>((value, writer) => writer.Write(value.ToString()));
			LitJson.JsonMapper.RegisterExporter<long>((value, writer) => writer.Write(value.ToString()));
			LitJson.JsonMapper.RegisterImporter<string, ulong>(ulong.Parse);
			LitJson.JsonMapper.RegisterImporter<string, long>(long.Parse);
		}

		/// <summary>The cl_new_character rows of the cards that come by the draft route.</summary>
		public static List<string[]> DraftCards()
		{
			return MasterRows("cl_new_character").Where(c => c[4] == "DRAFT").ToList();
		}

		/// <summary>
		/// Tells the player's client where new members went (Player.Acquire): into the team (new_member_data_list_notify), the
		/// warehouse (add_depot_member_data_list_notify) or the present box (present_box_data_list_notify, the whole box).
		/// </summary>
		private bool Tell(IEnumerable<object> got)
		{
			NewMemberData[] joined = got.OfType<NewMemberData>().ToArray();
			DepotMemberData[] depot = got.OfType<DepotMemberData>().ToArray();
			if (joined.Length > 0) mock_send_new_member_data_list_notify(new CJsonMockSendParamNewMemberDataListNotify { member_data = joined });
			if (depot.Length > 0) mock_send_add_depot_member_data_list_notify(new CJsonMockSendParamAddDepotMemberDataListNotify { depot_member_data = depot });
			if (got.OfType<PresentBoxData>().Any()) Send("present_box_data_list_notify");
			return true;
		}

		/// <summary>The cl_new_character rows of the cards that come by a route (gacha or draft); a card of route NONE joins no lineup or team by itself.</summary>
		internal static IEnumerable<string[]> RouteCards()
		{
			return MasterRows("cl_new_character").Where(c => c[4] != ROUTE_TYPE.NONE.ToString());
		}

		internal static uint[] CardIds()
		{
			return RouteCards().Select(c => uint.Parse(c[0])).ToArray();
		}

		/// <summary>cl_gacha_order: id, lineup id, consumption type, single/multi cost, single/multi count, item id, single/multi limit, ...</summary>
		private GachaOrderData GachaOrder(string[] row)
		{
			uint id = uint.Parse(row[0]);
			uint[] used;
			if (!mPlayer.GachaUsed.TryGetValue(id, out used)) used = new uint[2];
			return new GachaOrderData(id, string.Empty, (int)Enum.Parse<CONSUMPTION_TYPE>(row[2]), uint.Parse(row[7]),
				uint.Parse(row[3]), uint.Parse(row[4]), uint.Parse(row[5]), uint.Parse(row[6]), used[0], used[1], 0, 0,
				CardIds().Select(card => new GachaOrderLineupData(card)).ToArray());
		}

		public override bool mock_recv_get_gacha_order_list(CJsonMockRecvParamGetGachaOrderList param)
		{
			if (mPlayer == null) return true;
			return mock_send_gacha_order_list_notify(new CJsonMockSendParamGachaOrderListNotify { gacha_order_data = MasterRows("cl_gacha_order").Select(GachaOrder).ToArray() });
		}

		/// <summary>
		/// A draw of the single or multi count of an order, where the warehouse and the present box have places for them all
		/// (as the client checks first): its cost is taken, then the cards drawn go to the warehouse, once it is full to the present box.
		/// </summary>
		public override bool mock_recv_gacha_lottery(CJsonMockRecvParamGachaLottery param)
		{
			if (mPlayer == null) return true;
			var reply = new CJsonMockSendParamGachaLotteryR();
			string[] row = MasterRows("cl_gacha_order").FirstOrDefault(c => uint.Parse(c[0]) == param.gacha_order_id);
			RESULT_CODE result = row == null ? RESULT_CODE.ERROR_GACHA_OUT_OF_PERIOD
				: mPlayer.FreePlaces() < param.count ? RESULT_CODE.ERROR_GACHA_STRAGE_LIMIT_OVER : Pay(GachaOrder(row), row, param.count);
			if (result != RESULT_CODE.SUCCESS)
			{
				reply.setResult(result);
				mRefused = true;
				return mock_send_gacha_lottery_r(reply);
			}
			uint[] cards = CardIds();
			var drawn = new List<GachaResultData>();
			var got = new List<object>();
			for (uint i = 0; i < param.count && cards.Length > 0; i++)
			{
				uint card = cards[mRandom.Next(cards.Length)];
				got.Add(mPlayer.Acquire(mPlayer.NewMember(card), false));
				drawn.Add(new GachaResultData(card));
			}
			mock_send_gacha_result_list_notify(new CJsonMockSendParamGachaResultListNotify { gacha_result_data = drawn.ToArray() });
			Tell(got);
			Send("get_player_info_notify");
			return mock_send_gacha_lottery_r(reply);
		}

		/// <summary>
		/// Takes the cost of drawing count from the order, where the player holds it and the order's limit allows. A
		/// money draw of fewer than the multi count (the client's multi button offers as many as the money covers)
		/// costs the single cost a draw.
		/// </summary>
		private RESULT_CODE Pay(GachaOrderData order, string[] row, uint count)
		{
			bool single = count == order.single_count;
			bool fewer = !single && order.getConsumptionType() == CONSUMPTION_TYPE.MONEY && count > 0 && count < order.multi_count;
			if (!single && !fewer && count != order.multi_count) return RESULT_CODE.ERROR_GACHA_COUNT_OVER;
			uint limit = uint.Parse(single ? row[8] : row[9]);
			uint used = single ? order.lottery_count_single : order.lottery_count_multi;
			if (limit != 0 && used >= limit) return RESULT_CODE.ERROR_GACHA_COUNT_OVER;
			uint cost = single ? order.single_cost : fewer ? order.single_cost * count : order.multi_cost;
			switch (order.getConsumptionType())
			{
				case CONSUMPTION_TYPE.MONEY:
					if (mPlayer.Data.money < cost) return RESULT_CODE.ERROR_GACHA_COST_SHORTAGE;
					mPlayer.Data.money -= cost;
					break;
				case CONSUMPTION_TYPE.ITEM:
				case CONSUMPTION_TYPE.TICKET:
					ItemData item = mPlayer.Items.FirstOrDefault(i => i.item_id == order.item_id && i.stack_num >= cost);
					if (item == null) return RESULT_CODE.ERROR_GACHA_COST_SHORTAGE;
					mPlayer.TakeItem(item.item_unique_id, cost);
					break;
				default:
					// Paid currency: the player holds none.
					if (cost > 0) return RESULT_CODE.ERROR_GACHA_COST_SHORTAGE;
					break;
			}
			uint[] counts;
			if (!mPlayer.GachaUsed.TryGetValue(order.gacha_order_id, out counts)) mPlayer.GachaUsed[order.gacha_order_id] = counts = new uint[2];
			counts[single ? 0 : 1]++;
			return RESULT_CODE.SUCCESS;
		}

		/// <summary>
		/// Lineup n of cl_shop_lineup sells one of the nth item of cl_item for game money, at the
		/// value the item master gives it (sell_num).
		/// </summary>
		private List<ShopLineupData> ShopLineups()
		{
			string[][] items = MasterRows("cl_item");
			var lineups = new List<ShopLineupData>();
			string[][] rows = MasterRows("cl_shop_lineup");
			for (int n = 0; n < rows.Length && n < items.Length; n++)
			{
				uint id = uint.Parse(rows[n][0]);
				uint price = uint.Parse(items[n][14]);
				uint bought;
				mPlayer.ShopBought.TryGetValue(id, out bought);
				lineups.Add(new ShopLineupData(id, items[n][1], items[n][2], items[n][1], (int)LINEUP_TYPE.CONSUMABLE, bought, 0,
					new[] { new LineupItemInfo((int)LINEUP_ITEM_TYPE.ITEM, uint.Parse(items[n][0]), 1, 1) },
					(int)SHOP_CONSUMPTION_TYPE.MONEY, new[] { price, price }, new[] { price, price }, 0, (uint)n + 1));
			}
			return lineups;
		}

		public override bool mock_recv_get_shop_list(CJsonMockRecvParamGetShopList param)
		{
			if (mPlayer == null) return true;
			return mock_send_shop_lineup_data_list_notify(new CJsonMockSendParamShopLineupDataListNotify { shop_lineup_data = ShopLineups().Concat(BillingLineups()).ToArray() });
		}

		/// <summary>Buys buy_amount of a lineup with game money; its items join the player's.</summary>
		public override bool mock_recv_shop_buy(CJsonMockRecvParamShopBuy param)
		{
			if (mPlayer == null) return true;
			var reply = new CJsonMockSendParamShopBuyR();
			ShopLineupData lineup = ShopLineups().FirstOrDefault(l => l.lineup_id == param.lineup_id);
			uint cost = lineup == null ? 0 : lineup.consumption_after_num[lineup.consumption_after_num.Length - 1] * param.buy_amount;
			if (lineup == null || lineup.getShopConsumptionType() != SHOP_CONSUMPTION_TYPE.MONEY || mPlayer.Data.money < cost)
			{
				reply.setResult(RESULT_CODE.ERROR_INSUFFICIENT_CURRENCY_QUANTITY);
				mRefused = true;
				return mock_send_shop_buy_r(reply);
			}
			mPlayer.Data.money -= cost;
			uint bought;
			mPlayer.ShopBought.TryGetValue(lineup.lineup_id, out bought);
			mPlayer.ShopBought[lineup.lineup_id] = bought + param.buy_amount;
			var got = new List<ItemData>();
			foreach (LineupItemInfo info in lineup.lineup_item_info)
			{
				ItemData item = mPlayer.Items.FirstOrDefault(i => i.item_id == info.item_id);
				if (item == null) mPlayer.Items.Add(item = new ItemData(mPlayer.NextUniqueId++, info.item_id, 0));
				item.stack_num += info.num * param.buy_amount;
				got.Add(item);
			}
			mock_send_shop_buy_result_notify(new CJsonMockSendParamShopBuyResultNotify { buy_num = bought + param.buy_amount, item_data = got.ToArray() });
			Send("get_player_info_notify");
			return mock_send_shop_buy_r(reply);
		}

		/// <summary>The draft candidates: the draft-route cards, open for bets until the month ends.</summary>
		public override bool mock_recv_new_get_draft_start_data(CJsonMockRecvParamNewGetDraftStartData param)
		{
			if (mPlayer == null) return true;
			return mock_send_new_get_draft_chara_notify(new CJsonMockSendParamNewGetDraftCharaNotify { draft_chara_data = DraftCandidates() });
		}

		/// <summary>The draft-route cards, open for bets from now until the month ends (also what the draft WebSocket's start tells).</summary>
		internal static NewDraftCharaData[] DraftCandidates()
		{
			DateTime now = DateTime.Now;
			return DraftCards().Select((c, i) => new NewDraftCharaData
			{
				idx = (byte)(i + 1),
				card_id = uint.Parse(c[0]),
				contract_period = byte.Parse(c[24]),
				bet_min = uint.Parse(c[26]),
				start_time = now.ToString("yyyy/MM/dd HH:mm:ss"),
				end_time = DraftEnd().ToString("yyyy/MM/dd HH:mm:ss"),
			}).ToArray();
		}

		/// <summary>The draft ends with the month.</summary>
		internal static DateTime DraftEnd()
		{
			DateTime now = DateTime.Now;
			return new DateTime(now.Year, now.Month, 1).AddMonths(1);
		}

		/// <summary>
		/// The draft's result (new_get_draft_result) and the last draft's (get_prev_draft_result): once the draft has
		/// closed, its lottery (Players.DraftResult), with where the members the player's team won went, told once (Tell);
		/// before, there is none and only the player's own team is named.
		/// </summary>
		private bool SendDraftResult()
		{
			if (mPlayer == null) return true;
			bool closed = mPlayer.DraftStatus == DRAFT_PROGRESS_STATUS.RESULT;
			DraftResultTeamData[] teams = closed ? mPlayers.DraftResult(mPlayer) : new[] { new DraftResultTeamData(mPlayer.Team(), 1, new DraftTargetCharaData[0]) };
			uint[] won = teams[0].chara_list.Where(c => c.target_rank != 0).Select(c => c.card_id).ToArray();
			var got = new List<object>();
			foreach (uint card in won) if (mPlayer.DraftWon.Remove(card, out object member)) got.Add(member);
			Tell(got);
			mock_send_is_exist_prev_draft_result_notify(new CJsonMockSendParamIsExistPrevDraftResultNotify { is_exist_prev_data = (byte)(closed ? 1 : 0) });
			return mock_send_new_get_draft_result_notify(new CJsonMockSendParamNewGetDraftResultNotify { team_data = teams });
		}

		public override bool mock_recv_new_get_draft_result(CJsonMockRecvParamNewGetDraftResult param) { return SendDraftResult(); }

		public override bool mock_recv_get_prev_draft_result(CJsonMockRecvParamGetPrevDraftResult param) { return SendDraftResult(); }

		/// <summary>The status the season timer polls (Player.FillDraft).</summary>
		public override bool mock_recv_get_server_status(CJsonMockRecvParamGetServerStatus param)
		{
			if (mPlayer == null) return true;
			Send("get_server_status_notify");
			return mock_send_get_server_status_r(new CJsonMockSendParamGetServerStatusR());
		}

		/// <summary>The bets standing on each candidate, by team of the player's group.</summary>
		public override bool mock_recv_new_get_bet_draft_point(CJsonMockRecvParamNewGetBetDraftPoint param)
		{
			if (mPlayer == null) return true;
			return mock_send_new_get_bet_draft_point_notify(new CJsonMockSendParamNewGetBetDraftPointNotify
			{
				draft_chara_bet_data = mPlayers.Bets(mPlayer).Select(b => new NewDraftCharaBetData { idx = b.idx, team_bet_data = b.team_bet_data.Select(t => new NewTeamBetData { user_idx = t.user_idx, point = t.point }).ToArray() }).ToArray()
			});
		}

		/// <summary>Signs a buy-it-now offer for its draft points, where the warehouse or the present box has a place (as the client checks first); the card goes to the warehouse, once it is full to the present box.</summary>
		public override bool mock_recv_bet_summary_draft_chara(CJsonMockRecvParamBetSummaryDraftChara param)
		{
			if (mPlayer == null) return true;
			var reply = new CJsonMockSendParamBetSummaryDraftCharaR();
			SummaryDraftCharaData offer = mPlayer.Summary().FirstOrDefault(c => c.summary_draft_unique_id == param.summary_draft_unique_id && c.is_get == 0);
			RESULT_CODE result = offer == null ? RESULT_CODE.ERROR_SUMMARY_DRAFT_CHARA_OUT_TERM
				: mPlayer.Data.draft_point < offer.need_bet_point ? RESULT_CODE.ERROR_INSUFFICIENT_CURRENCY_QUANTITY
				: mPlayer.FreePlaces() < 1 ? RESULT_CODE.ERROR_PRESENT_NUM_LIMIT : RESULT_CODE.SUCCESS;
			if (result != RESULT_CODE.SUCCESS)
			{
				reply.setResult(result);
				mRefused = true;
				return mock_send_bet_summary_draft_chara_r(reply);
			}
			mPlayer.Data.draft_point -= offer.need_bet_point;
			offer.is_get = 1;
			Tell(new[] { mPlayer.Acquire(mPlayer.NewMember(offer.card_id), false) });
			mock_send_update_summary_chara_notify(new CJsonMockSendParamUpdateSummaryCharaNotify { summary_draft_chara_data = new[] { offer } });
			Send("get_player_info_notify");
			return mock_send_bet_summary_draft_chara_r(reply);
		}

		public override bool mock_recv_summary_draft_read_is_new(CJsonMockRecvParamSummaryDraftReadIsNew param)
		{
			if (mPlayer != null) mPlayer.Summary().ForEach(c => c.is_new = 0);
			return true;
		}
	}
}
