// Stand-in for the game server: the present box. The player's presents come with the
// load (present_box_data_list_notify), a present added later with add_present_box_data_list_notify; a
// present taken (accept_present, accept_present_list) is marked received and its money, draft points,
// items, cards (to the warehouse) or buildings (to the buildings not yet placed) go to the player.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>The player's presents, taken or not, in the order they came.</summary>
		public readonly List<PresentBoxData> Presents = new List<PresentBoxData>();

		/// <summary>The present box a frame tells (present_box_data_list_notify): every present, received ones flagged.</summary>
		public void FillPresents(object param)
		{
			var box = param as CGameClientProtocol.CJsonMockSendParamPresentBoxDataListNotify;
			if (box != null) box.present_data_list = Presents.ToArray();
		}

		/// <summary>
		/// The order set (new_set_order_member_data) stands on the members: each member of the starting, bench
		/// and training rows takes its row's type, place (idx), positions and orders; a member in no row is out of the order
		/// (the practice board takes only members in it).
		/// </summary>
		public void TakeOrder()
		{
			foreach (NewMemberData member in Members) member.member_type = (byte)MATCH_MEMBER_TYPE.NONE;
			var none = new NewSettingOrderMemberData[0];
			foreach (NewSettingOrderMemberData row in (Starting ?? none).Concat(Bench ?? none).Concat(Training ?? none))
			{
				NewMemberData member = Members.FirstOrDefault(m => m.member_id == row.member_id);
				if (member == null) continue;
				member.member_type = row.member_type;
				member.idx = row.idx;
				member.atk_position = row.atk_position;
				member.def_position = row.def_position;
				member.pitcher_order = row.pitcher_order;
				member.batter_order = row.batter_order;
				member.pitcher_type = row.pitcher_type;
				member.bench_type = row.bench_type;
			}
		}
	}

	public partial class Handlers
	{
		/// <summary>The debug menu's present (CheatProtocol.SendAddPresent): type, amount, message, limit time, detail id.</summary>
		private void AddPresent(string[] args)
		{
			Func<int, string> arg = i => i < args.Length ? args[i] : "0";
			GivePresent(int.Parse(arg(0), CultureInfo.InvariantCulture), ulong.Parse(arg(4), CultureInfo.InvariantCulture),
				uint.Parse(arg(1), CultureInfo.InvariantCulture), arg(2), (uint)long.Parse(arg(3), CultureInfo.InvariantCulture));
		}

		/// <summary>Puts a present in the player's present box and tells it (add_present_box_data_list_notify).</summary>
		private void GivePresent(int type, ulong detailId, uint amount, string message, uint limitTime = 0)
		{
			var present = new PresentBoxData
			{
				present_id = mPlayer.NextUniqueId++,
				present_type = type,
				amount = amount,
				message = message,
				limit_time = limitTime,
				present_detail_id = detailId,
			};
			mPlayer.Presents.Add(present);
			mock_send_add_present_box_data_list_notify(new CJsonMockSendParamAddPresentBoxDataListNotify { present_data_list = new[] { present } });
		}

		/// <summary>
		/// Takes a present not yet received: it is flagged received and what it holds goes to the player; items
		/// join the inventory, a card (cl_new_character id) the warehouse, a building (cl_building_base id) the
		/// buildings not yet placed, each told to the client (money and draft points the client adds itself).
		/// </summary>
		private void TakePresent(ulong presentId)
		{
			PresentBoxData present = mPlayer.Presents.FirstOrDefault(p => p.present_id == presentId && p.recv_flag == 0);
			if (present == null) return;
			present.recv_flag = 1;
			mPlayer.PresentsTaken.Add(presentId);
			switch ((PRESENT_TYPE)present.present_type)
			{
				case PRESENT_TYPE.MONEY: mPlayer.Data.money += present.amount; break;
				case PRESENT_TYPE.DRAFT_POINT: mPlayer.Data.draft_point += present.amount; break;
				case PRESENT_TYPE.ITEM:
					mPlayer.AddItem((uint)present.present_detail_id, present.amount);
					Send("item_inventory_notify");
					break;
				case PRESENT_TYPE.CHARA:
					string[] card = MasterRows("cl_new_character").FirstOrDefault(c => ulong.Parse(c[0]) == present.present_detail_id);
					if (card == null) break;
					mPlayer.MakeTeamStock();
					for (uint i = 0; i < present.amount; i++)
						mPlayer.Depot.Add(new DepotMemberData(mPlayer.NextUniqueId++, mPlayer.Data.user_id, uint.Parse(card[0]), byte.Parse(card[24]), DefaultSkills(card), 1));
					mock_send_depot_member_data_list_notify(new CJsonMockSendParamDepotMemberDataListNotify { depot_member_data = mPlayer.Depot.ToArray() });
					break;
				case PRESENT_TYPE.BUILDING:
					BuildingInventoryData stock = mPlayer.Stock((uint)present.present_detail_id);
					stock.stack_num += present.amount;
					mock_send_building_inventory_data_list_notify(new CJsonMockSendParamBuildingInventoryDataListNotify { building_inventory_data_list = new[] { stock } });
					break;
			}
		}
	}
}
