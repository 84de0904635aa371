// Stand-in for the game server: the team screens' requests (warehouse, equipment, evolution, team info,
// push setting), answered from the player's state. The warehouse and the equipment are made when first
// needed, one per row of the character and equipment masters.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>Members acquired but not contracted (the warehouse); null until first made.</summary>
		public List<DepotMemberData> Depot;
		/// <summary>Equipment held; equip_member_id is the member wearing it (0: none).</summary>
		public List<EquipData> Equips;
		public NotificationData Notification = new NotificationData(1, 1, 1, 1, 1, 1, 1);

		/// <summary>
		/// A new team's order (one starting pitcher's slot), stood on its members: the first at each of his card's positions
		/// (cl_new_character) starts, batting in the order he was made, a pitcher as the starting pitcher; the others are on
		/// the bench, a pitcher in relief. Each joins in the current year
		/// (contract_period, the year the client counts his years from) and holds his card's contract years from it
		/// (contract_period_end, the year that is his last; the client counts a member past it as retired).
		/// </summary>
		public void DefaultOrder()
		{
			// The pitching staff's slots: the one starting pitcher, the rest of the sixteen relief (as the client counts them).
			Order = new OrderInfo(1, 15, 0, 0, 0, 0, 0);
			Dictionary<uint, string[]> cards = Handlers.MasterRows("cl_new_character").ToDictionary(c => uint.Parse(c[0]));
			var positions = new HashSet<DEF_POSITION>();
			NewSettingOrderMemberData[] order = Members.Select(m =>
			{
				DEF_POSITION position = Enum.Parse<DEF_POSITION>(cards[m.card_id][11]);
				bool pitcher = position == DEF_POSITION.NO_1_PITCHER, starts = positions.Add(position);
				m.contract_period = (byte)Data.year;
				m.contract_period_end = (byte)(Data.year + byte.Parse(cards[m.card_id][24]));
				m.skill = Handlers.DefaultSkills(cards[m.card_id]);
				m.member_type = (byte)(starts ? MATCH_MEMBER_TYPE.STARTING : MATCH_MEMBER_TYPE.BENCH);
				m.atk_position = (byte)ATK_POSITION.BATTER;
				m.def_position = (byte)position;
				m.batter_order = (byte)(starts ? positions.Count : 0);
				m.pitcher_order = (byte)(pitcher && starts ? 1 : 0);
				m.pitcher_type = (byte)(!pitcher ? PITCHER_TYPE.NONE : starts ? PITCHER_TYPE.STARTER : PITCHER_TYPE.RELIEF);
				return new NewSettingOrderMemberData(m.member_id, m.idx, m.atk_position, m.def_position, m.member_type, m.pitcher_order, m.batter_order, m.pitcher_type, m.bench_type);
			}).ToArray();
			Starting = order.Where(o => o.member_type == (byte)MATCH_MEMBER_TYPE.STARTING).ToArray();
			Bench = order.Where(o => o.member_type == (byte)MATCH_MEMBER_TYPE.BENCH).ToArray();
		}

		/// <summary>Makes the player's warehouse and equipment once: a depot member per character of a route and an equipment per equipment row.</summary>
		public void MakeTeamStock()
		{
			if (Depot != null) return;
			Depot = new List<DepotMemberData>();
			Equips = new List<EquipData>();
			foreach (string[] row in Handlers.RouteCards())
			{
				byte contractMin = byte.Parse(row[24]);
				Depot.Add(new DepotMemberData(NextUniqueId++, Data.user_id, uint.Parse(row[0]), contractMin, Handlers.DefaultSkills(row), 1));
			}
			var random = new Random((int)Data.user_id);
			foreach (string[] row in Handlers.MasterRows("cl_equip"))
			{
				Func<ushort> roll = () => (ushort)random.Next(1, 11);
				Equips.Add(new EquipData(NextUniqueId++, Data.user_id, 0, ulong.Parse(row[0]),
					roll(), roll(), roll(), roll(), roll(), roll(), roll(), uint.Parse(row[4]), 0));
			}
		}
	}

	public partial class Handlers
	{
		/// <summary>The rows of a master table under downloads (headerless CSV, columns in constructor order).</summary>
		internal static string[][] MasterRows(string table)
		{
			string file = Path.Combine(Assets.FindDownloads(), "Master", table + ".csv");
			if (!File.Exists(file)) return new string[0][];
			return File.ReadAllLines(file).Where(l => l.Trim().Length > 0).Select(l => l.TrimEnd('\r').Split(',')).ToArray();
		}

		/// <summary>
		/// Gives a new member his card's minimum stats (cl_new_character columns 45-51), as every member joins; none for no card.
		/// He joins out of the order, where OrderSetting lists him for the user to put in (training), at his card's position.
		/// </summary>
		internal static NewMemberData AtCardStats(NewMemberData member, string[] card)
		{
			member.member_type = (byte)MATCH_MEMBER_TYPE.TRAINING;
			if (card != null) member.def_position = (byte)Enum.Parse<DEF_POSITION>(card[11]);
			uint[] min = card == null ? new uint[7] : card.Skip(44).Take(7).Select(uint.Parse).ToArray();
			member.p_hit_power = min[0]; member.p_hit_tech = min[1]; member.p_speed = min[2]; member.p_throw_power = min[3];
			member.p_throw_tech = min[4]; member.p_throw_change_ball = min[5]; member.p_defense = min[6];
			return member;
		}

		/// <summary>A card's skills as a new member holds them: its default skills (cl_new_character columns 67-72), one for each of its skill slots (column 66).</summary>
		internal static uint[] DefaultSkills(string[] card)
		{
			return card.Skip(66).Take(int.Parse(card[65])).Select(uint.Parse).ToArray();
		}

		/// <summary>The equipment type (cl_equip column 2) of an equipment id.</summary>
		private static string EquipmentType(ulong equipId)
		{
			string[] row = MasterRows("cl_equip").FirstOrDefault(r => ulong.Parse(r[0]) == equipId);
			return row != null ? row[1] : string.Empty;
		}

		private bool Refuse(Func<bool> send)
		{
			mRefused = true;
			return send();
		}

		/// <summary>The members, with the order's slot counts (MngAllMemberInfoList keeps a handler for them), the warehouse and the equipment the member screens read.</summary>
		public override bool mock_recv_new_get_all_member_data(CJsonMockRecvParamNewGetAllMemberData param)
		{
			if (mPlayer == null) return true;
			mPlayer.MakeTeamStock();
			mock_send_order_info_notify(new CJsonMockSendParamOrderInfoNotify { order_info = mPlayer.Order });
			mock_send_depot_member_data_list_notify(new CJsonMockSendParamDepotMemberDataListNotify { depot_member_data = mPlayer.Depot.ToArray() });
			return mock_send_get_equip_list_notify(new CJsonMockSendParamGetEquipListNotify { equip_data_list = mPlayer.Equips.ToArray() });
		}

		/// <summary>Contracts warehouse members where the team has room for them all within the client's caps (Player.HasRoom): each becomes a member of the team from this year, for his warehouse contract years, at his card's minimum stats (cl_new_character columns 45-51), as a new team's members are, where OrderSetting lists him (Player.Join).</summary>
		public override bool mock_recv_contract_depot_member(CJsonMockRecvParamContractDepotMember param)
		{
			if (mPlayer == null) return true;
			mPlayer.MakeTeamStock();
			List<DepotMemberData> taken = mPlayer.Depot.Where(d => param.depot_member_id_list.Contains(d.depot_member_id)).ToList();
			if (taken.Count == 0 || taken.Count != param.depot_member_id_list.Length || !mPlayer.HasRoom(taken.Select(d => d.card_id).ToArray()))
			{
				var refused = new CJsonMockSendParamContractDepotMemberR();
				refused.setResult(RESULT_CODE.ERROR_GENERIC);
				return Refuse(() => mock_send_contract_depot_member_r(refused));
			}
			var added = new List<NewMemberData>();
			Dictionary<uint, string[]> cards = MasterRows("cl_new_character").ToDictionary(c => uint.Parse(c[0]));
			foreach (DepotMemberData depot in taken)
			{
				mPlayer.Depot.Remove(depot);
				added.Add(mPlayer.Join(AtCardStats(new NewMemberData { member_id = depot.depot_member_id, card_id = depot.card_id, level = 1,
					contract_period = (byte)mPlayer.Data.year, contract_period_end = (byte)(mPlayer.Data.year + depot.contract_period), skill = depot.skill }, cards[depot.card_id])));
			}
			return mock_send_new_member_data_list_notify(new CJsonMockSendParamNewMemberDataListNotify { member_data = added.ToArray() });
		}

		/// <summary>Sells warehouse members for the draft points the client's sell dialog shows (cl_new_character sell_value_min, column 27), told back in the sell notify.</summary>
		public override bool mock_recv_sell_depot_member(CJsonMockRecvParamSellDepotMember param)
		{
			if (mPlayer == null) return true;
			mPlayer.MakeTeamStock();
			DepotMemberData[] sold = mPlayer.Depot.Where(d => param.depot_member_id_list.Contains(d.depot_member_id)).ToArray();
			mPlayer.Depot.RemoveAll(d => sold.Contains(d));
			uint draftPoint = SellValue(sold.Select(d => d.card_id));
			mPlayer.Data.draft_point += draftPoint;
			return mock_send_sell_depot_member_result_notify(new CJsonMockSendParamSellDepotMemberResultNotify { player_data = mPlayer.Data, sell_depot_member_data = sold, add_draft_point = draftPoint });
		}

		public override bool mock_recv_update_depot_member_new_flag(CJsonMockRecvParamUpdateDepotMemberNewFlag param)
		{
			if (mPlayer == null || mPlayer.Depot == null) return true;
			foreach (DepotMemberData depot in mPlayer.Depot.Where(d => param.depot_member_id_list.Contains(d.depot_member_id))) depot.is_new = 0;
			return true;
		}

		/// <summary>Releases members for what the client's release dialog shows (cl_new_character sell_value_min, column 27, in money), told back in the sell notify.</summary>
		private bool SellMember(ulong[] memberIds)
		{
			NewMemberData[] sold = mPlayer.Members.Where(m => memberIds.Contains(m.member_id)).ToArray();
			mPlayer.Members.RemoveAll(m => sold.Contains(m));
			uint money = SellValue(sold.Select(m => m.card_id));
			mPlayer.Data.money += money;
			return mock_send_sell_member_result_notify(new CJsonMockSendParamSellMemberResultNotify { player_data = mPlayer.Data, sell_member_data = sold, add_money = money });
		}

		/// <summary>What the cards sold fetch: each card's sell_value_min (cl_new_character column 27), nothing for a card the master lacks.</summary>
		private static uint SellValue(IEnumerable<uint> cards)
		{
			Dictionary<uint, uint> prices = MasterRows("cl_new_character").ToDictionary(r => uint.Parse(r[0]), r => uint.Parse(r[26]));
			uint value = 0, price;
			foreach (uint card in cards) if (prices.TryGetValue(card, out price)) value += price;
			return value;
		}

		/// <summary>A member's records for his detail: his row of the season's batting records (pitching, for a pitcher by his card's position); the stand-in's league is one season, so the total is the same.</summary>
		public override bool mock_recv_get_one_member_record(CJsonMockRecvParamGetOneMemberRecord param)
		{
			if (mPlayer == null) return true;
			NewMemberData member = mPlayer.Members.FirstOrDefault(m => m.member_id == param.member_id);
			string[] card = member == null ? null : MasterRows("cl_new_character").FirstOrDefault(r => uint.Parse(r[0]) == member.card_id);
			bool pitcher = card != null && card[11] == DEF_POSITION.NO_1_PITCHER.ToString();
			League.RecordRow row = mPlayer.League.Records(!pitcher).FirstOrDefault(r => r.Idx == mPlayer.Data.idx && r.Member.member_id == param.member_id);
			MemberRecordInfo record = row != null ? row.ToInfo() : new MemberRecordInfo { member_id = param.member_id };
			return mock_send_one_member_record_notify(new CJsonMockSendParamOneMemberRecordNotify
			{
				member_record_info = record, member_total_record_info = record, member_reward_info = new MemberRewardInfo(param.member_id, new RewardInfo[0]),
			});
		}

		/// <summary>Puts an equipment on a member; what the member wore of the same type is used up.</summary>
		public override bool mock_recv_wear_equip(CJsonMockRecvParamWearEquip param)
		{
			if (mPlayer == null) return true;
			mPlayer.MakeTeamStock();
			EquipData equip = mPlayer.Equips.FirstOrDefault(e => e.equip_unique_id == param.equip_unique_id);
			if (equip == null || !mPlayer.Members.Any(m => m.member_id == param.member_id))
			{
				var refused = new CJsonMockSendParamWearEquipR();
				refused.setResult(RESULT_CODE.ERROR_GENERIC);
				return Refuse(() => mock_send_wear_equip_r(refused));
			}
			string type = EquipmentType(equip.equip_id);
			mPlayer.Equips.RemoveAll(e => e != equip && e.equip_member_id == param.member_id && EquipmentType(e.equip_id) == type);
			equip.equip_member_id = param.member_id;
			return mock_send_equip_data_notify(new CJsonMockSendParamEquipDataNotify { equip_data = equip });
		}

		/// <summary>Sells equipment not worn, for its sell value (cl_equip: sell point type), in money or draft points.</summary>
		public override bool mock_recv_sell_equip(CJsonMockRecvParamSellEquip param)
		{
			if (mPlayer == null) return true;
			mPlayer.MakeTeamStock();
			List<EquipData> sold = mPlayer.Equips.Where(e => param.equip_unique_id_list.Contains(e.equip_unique_id) && e.equip_member_id == 0).ToList();
			if (sold.Count != param.equip_unique_id_list.Length)
			{
				var refused = new CJsonMockSendParamSellEquipR();
				refused.setResult(RESULT_CODE.ERROR_GENERIC);
				return Refuse(() => mock_send_sell_equip_r(refused));
			}
			Dictionary<ulong, string> pointTypes = MasterRows("cl_equip").ToDictionary(r => ulong.Parse(r[0]), r => r[3]);
			uint money = 0, draftPoint = 0;
			foreach (EquipData equip in sold)
			{
				mPlayer.Equips.Remove(equip);
				string pointType;
				if (pointTypes.TryGetValue(equip.equip_id, out pointType) && pointType == "DRAFT_POINT") draftPoint += equip.sell;
				else money += equip.sell;
			}
			mPlayer.Data.money += money;
			mPlayer.Data.draft_point += draftPoint;
			return mock_send_sell_equip_result_notify(new CJsonMockSendParamSellEquipResultNotify { sell_equip_info = new SellEquipInfo(mPlayer.Data, sold.ToArray(), draftPoint, money) });
		}

		/// <summary>
		/// Evolves a member: its card becomes the next card of its evolution row (cl_character_evolution:
		/// card_id, next_card_id) and the material members, from the team or the warehouse, are used up.
		/// </summary>
		public override bool mock_recv_evolve_member(CJsonMockRecvParamEvolveMember param)
		{
			if (mPlayer == null) return true;
			mPlayer.MakeTeamStock();
			var refused = new CJsonMockSendParamEvolveMemberR();
			NewMemberData member = mPlayer.Members.FirstOrDefault(m => m.member_id == param.base_member_id);
			string[] row = member == null ? null : MasterRows("cl_character_evolution").FirstOrDefault(r => uint.Parse(r[0]) == member.card_id);
			if (row == null)
			{
				refused.setResult(RESULT_CODE.ERROR_EVOLVE_INVALID_PARAMETER);
				return Refuse(() => mock_send_evolve_member_r(refused));
			}
			bool held = param.material_member_id_list.Length > 0 && param.material_member_id_list.All(id =>
				id != member.member_id && (mPlayer.Members.Any(m => m.member_id == id) || mPlayer.Depot.Any(d => d.depot_member_id == id)));
			if (!held)
			{
				refused.setResult(RESULT_CODE.ERROR_EVOLVE_INVALID_MATERIAL);
				return Refuse(() => mock_send_evolve_member_r(refused));
			}
			mPlayer.Members.RemoveAll(m => param.material_member_id_list.Contains(m.member_id));
			mPlayer.Depot.RemoveAll(d => param.material_member_id_list.Contains(d.depot_member_id));
			member.card_id = uint.Parse(row[1]);
			return mock_send_new_member_data_notify(new CJsonMockSendParamNewMemberDataNotify { member_data = member });
		}

		/// <summary>The team's profile and its members still under contract in the coming years.</summary>
		public override bool mock_recv_get_team_detail_info(CJsonMockRecvParamGetTeamDetailInfo param)
		{
			if (mPlayer == null) return true;
			var detail = new TeamDetailData
			{
				user_id = mPlayer.Data.user_id,
				team_id = mPlayer.Data.team_id,
				team_name = mPlayer.Data.team_name ?? string.Empty,
				home = mPlayer.Data.team_home_id,
				year = mPlayer.Data.year,
				stadium_level = mPlayer.Data.stadium_level,
			};
			mock_send_team_detail_notify(new CJsonMockSendParamTeamDetailNotify { team_detail_data = detail });
			TeamFutureData[] future = Enumerable.Range(1, 3).Select(year => new TeamFutureData((uint)year,
				mPlayer.Members.Where(m => m.contract_period_end >= mPlayer.Data.year + year).ToArray())).ToArray();
			return mock_send_team_future_notify(new CJsonMockSendParamTeamFutureNotify { team_future_data = future });
		}

		/// <summary>Keeps the push setting; the client takes it from the notify that comes back.</summary>
		public override bool mock_recv_set_push_flag(CJsonMockRecvParamSetPushFlag param)
		{
			if (mPlayer == null) return true;
			mPlayer.Notification = param.notification_data ?? mPlayer.Notification;
			return mock_send_get_push_flag_notify(new CJsonMockSendParamGetPushFlagNotify { notification_data = mPlayer.Notification });
		}

		public override bool mock_recv_get_push_flag(CJsonMockRecvParamGetPushFlag param)
		{
			if (mPlayer == null) return true;
			return mock_send_get_push_flag_notify(new CJsonMockSendParamGetPushFlagNotify { notification_data = mPlayer.Notification });
		}
	}
}
