// Stand-in for the game server: the requests that read or change the player's state.
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public partial class Handlers
	{
		public override bool mock_recv_login(CJsonMockRecvParamLogin param)
		{
			if (RefuseLogin(param.auth.platform_id)) return true;
			mPlayer = mPlayers.Login(param.auth.platform_id);
			mPlayer.Loaded = false;
			SetCookie = "connect.sid=s%3A" + mPlayer.SessionId + ".stand-in; Path=/";
			return true;
		}

		public override bool mock_recv_update_tutorial_id(CJsonMockRecvParamUpdateTutorialId param)
		{
			if (mPlayer != null) UpdateTutorialId(param.args ?? new string[0]);
			return true;
		}

		public override bool mock_recv_update_player_data(CJsonMockRecvParamUpdatePlayerData param)
		{
			if (mPlayer == null) return true;
			mPlayer.Data.user_name = param.user_name;
			mPlayer.Data.team_name = param.team_name;
			mPlayer.Data.team_id = param.target_team_id;
			mPlayer.Data.team_home_id = param.team_home_id;
			mPlayer.Data.team_home_id_2 = param.team_home_id_2;
			mPlayer.Data.team_color_id = param.team_color_id;
			mPlayer.Data.team_logo_id = param.team_logo_id;
			Send("get_player_info_notify");
			return true;
		}

		public override bool mock_recv_end_tutorial(CJsonMockRecvParamEndTutorial param)
		{
			if (mPlayer != null) EndTutorial();
			return true;
		}

		/// <summary>
		/// Places one building of the player's stock, or, with none in stock, one bought for its row's buy_cost of draft
		/// points (told with buy_building_consumption_data_notify and the player's info; refused beyond them); its inventory row goes back with the reply.
		/// </summary>
		public override bool mock_recv_set_building(CJsonMockRecvParamSetBuilding param)
		{
			if (mPlayer == null) return true;
			BuildingInventoryData stock = mPlayer.Stock(param.building_id);
			bool stocked = stock.stack_num > 0;
			string[] row = MasterRows("cl_building_base").First(c => uint.Parse(c[0]) == param.building_id);
			uint cost = stocked ? 0 : uint.Parse(row[17]);
			var reply = new CJsonMockSendParamSetBuildingR();
			if (mPlayer.Data.draft_point < cost)
			{
				reply.setResult(RESULT_CODE.ERROR_INSUFFICIENT_CURRENCY_QUANTITY);
				mRefused = true;
				return mock_send_set_building_r(reply);
			}
			if (stocked) stock.stack_num--;
			else
			{
				mPlayer.Data.draft_point -= cost;
				var buy = new CJsonMockSendParamBuyBuildingConsumptionDataNotify { buy_cost = cost };
				buy.setBuyBuildingConsumptionType(BUY_BUILDING_CONSUMPTION_TYPE.DRAFT_POINT);
				mock_send_buy_building_consumption_data_notify(buy);
				Send("get_player_info_notify");
			}
			Place(param, row);
			mock_send_set_building_r(reply);
			return mock_send_building_inventory_data_notify(new CJsonMockSendParamBuildingInventoryDataNotify { building_inventory_data_list = stock });
		}

		/// <summary>Takes a placed building down for its draft points (the client keeps no stock of it); an unknown one is answered with error_notify, as the client waits for.</summary>
		public override bool mock_recv_remove_building(CJsonMockRecvParamRemoveBuilding param)
		{
			if (mPlayer == null) return true;
			uint building;
			if (!mPlayer.Placed.TryGetValue(param.building_unique_id, out building))
			{
				return mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_GENERIC });
			}
			mPlayer.Placed.Remove(param.building_unique_id);
			Removed(param.building_unique_id, building);
			return mock_send_remove_building_r(new CJsonMockSendParamRemoveBuildingR());
		}

		public override bool mock_recv_sell_member(CJsonMockRecvParamSellMember param)
		{
			if (mPlayer != null) return SellMember(param.member_id);
			return true;
		}

		public override bool mock_recv_set_order_info(CJsonMockRecvParamSetOrderInfo param)
		{
			if (mPlayer != null) mPlayer.Order = param.order_info;
			return true;
		}

		public override bool mock_recv_new_set_order_member_data(CJsonMockRecvParamNewSetOrderMemberData param)
		{
			if (mPlayer == null) return true;
			mPlayer.Starting = param.starting_order_member_data;
			mPlayer.Bench = param.bench_order_member_data;
			mPlayer.Training = param.training_order_member_data;
			mPlayer.TakeOrder();
			return true;
		}

		public override bool mock_recv_accept_present(CJsonMockRecvParamAcceptPresent param)
		{
			if (mPlayer != null) TakePresent(param.present_id);
			return true;
		}

		public override bool mock_recv_accept_present_list(CJsonMockRecvParamAcceptPresentList param)
		{
			if (mPlayer != null) foreach (ulong id in param.present_id) TakePresent(id);
			return true;
		}

		/// <summary>A draft bet: paid from the player's draft points and added to the bets standing, which the draft WebSocket tells every client; a bet beyond the points held is refused.</summary>
		public override bool mock_recv_new_add_bet_draft_point(CJsonMockRecvParamNewAddBetDraftPoint param)
		{
			if (mPlayer == null) return true;
			if (mPlayer.Data.draft_point < param.add_point)
			{
				var reply = new CJsonMockSendParamNewAddBetDraftPointR();
				reply.setResult(RESULT_CODE.ERROR_INSUFFICIENT_CURRENCY_QUANTITY);
				mRefused = true;
				return mock_send_new_add_bet_draft_point_r(reply);
			}
			mPlayer.Data.draft_point -= param.add_point;
			mPlayers.AddBet(mPlayer, (byte)param.idx, param.add_point);
			return true;
		}

		/// <summary>Sold items bring what the item master gives for them, in money or draft points.</summary>
		public override bool mock_recv_sell_item(CJsonMockRecvParamSellItem param)
		{
			if (mPlayer == null) return true;
			Dictionary<uint, KeyValuePair<string, uint>> prices = mPlayers.ItemPrices();
			foreach (SellItemData sold in param.item_data)
			{
				ItemData item = mPlayer.Items.FirstOrDefault(i => i.item_unique_id == sold.item_unique_id);
				KeyValuePair<string, uint> price;
				if (item == null || item.stack_num < sold.sell_num || !prices.TryGetValue(item.item_id, out price)) continue;
				mPlayer.TakeItem(sold.item_unique_id, sold.sell_num);
				if (price.Key == "MONEY") mPlayer.Data.money += price.Value * sold.sell_num;
				else if (price.Key == "DRAFT_POINT") mPlayer.Data.draft_point += price.Value * sold.sell_num;
			}
			// The sale has no result notify of its own: the player's data tells the client its new money and draft points.
			return mock_send_get_player_info_notify(new CJsonMockSendParamGetPlayerInfoNotify { player_data = mPlayer.Data });
		}

		public override bool mock_recv_use_item_player(CJsonMockRecvParamUseItemPlayer param)
		{
			if (mPlayer != null) mPlayer.TakeItem(param.item_unique_id, param.use_num);
			return true;
		}

		public override bool mock_recv_use_item_member(CJsonMockRecvParamUseItemMember param)
		{
			if (mPlayer != null) mPlayer.TakeItem(param.item_unique_id, param.use_num);
			return true;
		}
	}
}
