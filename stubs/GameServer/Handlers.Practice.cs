// Stand-in for the game server: the practice part's present box. The player's presents come with the
// load (present_box_data_list_notify), a present added later with add_present_box_data_list_notify; a
// present taken (accept_present, accept_present_list) is marked received and its money, draft points or
// items go to the player.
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
		/// and training rows takes its row's type, positions and orders; a member in no row is out of the order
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
				member.atk_position = row.atk_position;
				member.def_position = row.def_position;
				member.pitcher_order = row.pitcher_order;
				member.batter_order = row.batter_order;
				member.pitcher_type = row.pitcher_type;
				member.bench_type = row.bench_type;
			}
		}

		/// <summary>Takes a present not yet received: it is flagged received and what it holds goes to the player.</summary>
		public void TakePresent(ulong presentId)
		{
			PresentBoxData present = Presents.FirstOrDefault(p => p.present_id == presentId && p.recv_flag == 0);
			if (present == null) return;
			present.recv_flag = 1;
			PresentsTaken.Add(presentId);
			switch ((PRESENT_TYPE)present.present_type)
			{
				case PRESENT_TYPE.MONEY: Data.money += present.amount; break;
				case PRESENT_TYPE.DRAFT_POINT: Data.draft_point += present.amount; break;
				case PRESENT_TYPE.ITEM: AddItem((uint)present.present_detail_id, present.amount); break;
			}
		}
	}

	public partial class Handlers
	{
		/// <summary>The debug menu's present (CheatProtocol.SendAddPresent): type, amount, message, limit time, detail id.</summary>
		private void AddPresent(string[] args)
		{
			Func<int, string> arg = i => i < args.Length ? args[i] : "0";
			var present = new PresentBoxData
			{
				present_id = mPlayer.NextUniqueId++,
				present_type = int.Parse(arg(0), CultureInfo.InvariantCulture),
				amount = uint.Parse(arg(1), CultureInfo.InvariantCulture),
				message = arg(2),
				limit_time = (uint)long.Parse(arg(3), CultureInfo.InvariantCulture),
				present_detail_id = ulong.Parse(arg(4), CultureInfo.InvariantCulture),
			};
			mPlayer.Presents.Add(present);
			mock_send_add_present_box_data_list_notify(new CJsonMockSendParamAddPresentBoxDataListNotify { present_data_list = new[] { present } });
		}
	}
}
