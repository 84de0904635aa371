// Stand-in for the game server: the debug menu's requests (cheat_command, test_set_server_time,
// test_draft_entry_simulation). Each changes or reads the player's state; the notifies that tell the
// client of a change go with the reply.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>How far the player's server clock is set off the machine's (test_set_server_time).</summary>
		public TimeSpan ClockOffset = TimeSpan.Zero;

		/// <summary>The missions the debug menu's CLEAR_MISSION cheats have cleared, by mission id.</summary>
		public readonly HashSet<uint> ClearedMissions = new HashSet<uint>();

		/// <summary>The server time the player sees.</summary>
		public DateTime Now { get { return DateTime.Now + ClockOffset; } }

		/// <summary>Adds num of an item: onto the player's stack of it, else as a new stack.</summary>
		public void AddItem(uint itemId, uint num)
		{
			ItemData item = Items.FirstOrDefault(i => i.item_id == itemId);
			if (item != null) item.stack_num += num;
			else Items.Add(new ItemData(NextUniqueId++, itemId, num));
		}
	}

	public partial class Handlers
	{
		/// <summary>A cheat: its command id (CHEAT_ID) and text arguments change the player's state.</summary>
		public override bool mock_recv_cheat_command(CJsonMockRecvParamCheatCommand param)
		{
			if (mPlayer == null) return true;
			string[] args = param.args ?? new string[0];
			Func<int, uint> arg = i => i < args.Length ? uint.Parse(args[i], CultureInfo.InvariantCulture) : 0;
			switch ((CHEAT_ID)param.command)
			{
				case CHEAT_ID.UPDATE_PLAYER_MONEY:
					mPlayer.Data.money = arg(0);
					Send("get_player_info_notify");
					break;
				case CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT:
					mPlayer.Data.draft_point = arg(0);
					Send("get_player_info_notify");
					break;
				case CHEAT_ID.UPDATE_PLAYER_STAMINA:
					mPlayer.Data.stamina = arg(0);
					Send("get_player_info_notify");
					break;
				case CHEAT_ID.UPDATE_PLAYER_TEAM_ID:
					mPlayer.Data.team_id = (byte)arg(0);
					Send("get_player_info_notify");
					break;
				case CHEAT_ID.UPDATE_TUTORIAL_ID:
					mPlayer.Data.tutorial_id = (int)arg(0);
					Send("get_player_info_notify");
					break;
				case CHEAT_ID.RESET_TUTORIAL:
					mPlayer.Data.tutorial_id = 0;
					mPlayer.EndTutorial = false;
					Send("get_player_info_notify");
					break;
				case CHEAT_ID.SKIP_TUTORIAL:
					mPlayer.EndTutorial = true;
					break;
				case CHEAT_ID.ADD_ITEM:
					mPlayer.AddItem(arg(0), arg(1));
					Send("item_inventory_notify");
					break;
				case CHEAT_ID.SIMULATE_GACHA:
					// The stand-in offers no gacha (get_gacha_order_list tells none): nothing is drawn.
					Send("cheat_gacha_rare_rate_notify");
					Send("cheat_gacha_chara_num_notify");
					break;
				case CHEAT_ID.UPDATE_STADIUM_EXP:
					mPlayer.Data.stadium_exp = arg(0);
					mPlayer.Data.stadium_level = uint.Parse(MasterRows("cl_building_base").First(c => uint.Parse(c[0]) == mPlayer.StadiumBuilding())[5]);
					Send("get_player_info_notify");
					Send("get_pool_building_data_list_notify");
					break;
				case CHEAT_ID.ADD_PRESENT:
					AddPresent(args);
					break;
				case CHEAT_ID.ADD_DEPOT_MEMBER:
					string[] card = MasterRows("cl_new_character").FirstOrDefault(c => uint.Parse(c[0]) == arg(0));
					if (card == null) break;
					mPlayer.MakeTeamStock();
					mPlayer.Depot.Add(new DepotMemberData(mPlayer.NextUniqueId++, mPlayer.Data.user_id, arg(0), byte.Parse(card[24]), DefaultSkills(card), 1));
					mock_send_depot_member_data_list_notify(new CJsonMockSendParamDepotMemberDataListNotify { depot_member_data = mPlayer.Depot.ToArray() });
					break;
				case CHEAT_ID.ADD_EQUIP:
					// An equipment of cl_equip (equip id, base card id, then its seven stats, each held in the stat's range) joins the stock.
					string[] equip = MasterRows("cl_equip").FirstOrDefault(r => uint.Parse(r[0]) == arg(0));
					if (equip == null) break;
					mPlayer.MakeTeamStock();
					Func<int, ushort> stat = i => (ushort)Math.Min(arg(i), ushort.MaxValue);
					mPlayer.Equips.Add(new EquipData(mPlayer.NextUniqueId++, mPlayer.Data.user_id, 0, arg(0), stat(2), stat(3), stat(4), stat(5), stat(6), stat(7), stat(8), uint.Parse(equip[4]), arg(1)));
					mock_send_get_equip_list_notify(new CJsonMockSendParamGetEquipListNotify { equip_data_list = mPlayer.Equips.ToArray() });
					break;
				case CHEAT_ID.ADD_MEMBER_SKILL:
				case CHEAT_ID.ADD_MEMBERS_SKILL:
					// One member's (member id, skill id) or every member's (skill id) skills take the skill.
					uint skill = arg(args.Length - 1);
					NewMemberData[] learners = mPlayer.Members.Where(m => args.Length == 1 || m.member_id == arg(0)).ToArray();
					foreach (NewMemberData member in learners) member.skill = member.skill.Append(skill).ToArray();
					mock_send_new_member_data_list_notify(new CJsonMockSendParamNewMemberDataListNotify { member_data = learners });
					break;
				case CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD:
					// A member's last contract year moves by the amount (member id, amount; less than zero shortens it).
					NewMemberData contracted = mPlayer.Members.FirstOrDefault(m => m.member_id == arg(0));
					if (contracted == null) break;
					contracted.contract_period_end = (byte)(contracted.contract_period_end + int.Parse(args[1], CultureInfo.InvariantCulture));
					mock_send_new_member_data_list_notify(new CJsonMockSendParamNewMemberDataListNotify { member_data = new[] { contracted } });
					break;
				case CHEAT_ID.CHANGE_MEMBER_TENSION:
					// The members (a JSON list of member ids) take the tension (TENSION_TYPE).
					ulong[] ids = Regex.Matches(args[0], "[0-9]+").Select(m => ulong.Parse(m.Value, CultureInfo.InvariantCulture)).ToArray();
					NewMemberData[] tensed = mPlayer.Members.Where(m => ids.Contains(m.member_id)).ToArray();
					foreach (NewMemberData member in tensed) member.tension = (byte)arg(1);
					mock_send_new_member_data_list_notify(new CJsonMockSendParamNewMemberDataListNotify { member_data = tensed });
					break;
				case CHEAT_ID.LOGIN_TIME_RESET:
					// The day's login bonus is given again at the next check.
					mPlayer.LoginBonusDay = DateTime.MinValue;
					break;
				case CHEAT_ID.CLEAR_MISSION:
				case CHEAT_ID.CLEAR_MISSION_BY_ID:
				case CHEAT_ID.CLEAR_MISSION_EVENT:
					// One mission (its id), else every mission but the event ones, or (CLEAR_MISSION_EVENT) every event mission, is cleared.
					foreach (string[] row in MasterRows("cl_mission"))
						if (args.Length > 0 ? uint.Parse(row[0]) == arg(0) : (row[3] == nameof(MISSION_TYPE.EVENT)) == ((CHEAT_ID)param.command == CHEAT_ID.CLEAR_MISSION_EVENT))
							mPlayer.ClearedMissions.Add(uint.Parse(row[0]));
					mock_send_get_mission_data_notify(new CJsonMockSendParamGetMissionDataNotify { mission_data = Missions().ToArray() });
					break;
				case CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX:
					// Every member's seven stats stand at their top level (cl_new_character columns 51-57) and its value (columns 37-43).
					foreach (NewMemberData member in mPlayer.Members)
					{
						string[] row = MasterRows("cl_new_character").First(c => uint.Parse(c[0]) == member.card_id);
						uint[] top = Enumerable.Range(37, 7).Concat(Enumerable.Range(51, 7)).Select(i => uint.Parse(row[i])).ToArray();
						member.p_hit_power = top[0]; member.p_hit_tech = top[1]; member.p_speed = top[2]; member.p_throw_power = top[3];
						member.p_throw_tech = top[4]; member.p_throw_change_ball = top[5]; member.p_defense = top[6];
						member.p_hit_power_lv = top[7]; member.p_hit_tech_lv = top[8]; member.p_speed_lv = top[9]; member.p_throw_power_lv = top[10];
						member.p_throw_tech_lv = top[11]; member.p_throw_change_ball_lv = top[12]; member.p_defense_lv = top[13];
					}
					mock_send_new_member_data_list_notify(new CJsonMockSendParamNewMemberDataListNotify { member_data = mPlayer.Members.ToArray() });
					break;
				case CHEAT_ID.EVENT_INIT:
					// The player's part in the story event (its id) starts over: his story point as the event's first, its talks unread.
					if (mPlayer.StoryEvent == arg(0)) mPlayer.StoryEvent = 0;
					break;
				case CHEAT_ID.ADD_CHARA_EVENT:
					// The information character's event (member id, cl_information_chara_event id) on the member, sent with the next load until read.
					AddCharaEvent(arg(1), ulong.Parse(args[0], CultureInfo.InvariantCulture));
					break;
				case CHEAT_ID.MAINTENANCE:
					// From now on the server is under maintenance for the player: his calls are answered so and his login refused.
					mPlayer.Maintenance = true;
					break;
				case CHEAT_ID.UPDATE_BUILDING_INVENTORY:
					BuildingInventoryData stock = mPlayer.Stock(arg(0));
					stock.stack_num = arg(2);
					mock_send_building_inventory_data_notify(new CJsonMockSendParamBuildingInventoryDataNotify { building_inventory_data_list = stock });
					break;
			}
			return true;
		}

		/// <summary>Sets the player's server clock to the time given ("yyyy/M/d H:m:s", padded or not, as the debug menu writes it); the new time goes with the reply.</summary>
		public override bool mock_recv_test_set_server_time(CJsonMockRecvParamTestSetServerTime param)
		{
			DateTime time;
			if (mPlayer == null) return true;
			if (!DateTime.TryParseExact(param.time, "yyyy/M/d H:m:s", CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
			{
				var reply = new CJsonMockSendParamTestSetServerTimeR();
				reply.setResult(RESULT_CODE.ERROR_GENERIC);
				mRefused = true;
				return mock_send_test_set_server_time_r(reply);
			}
			mPlayer.ClockOffset = time - DateTime.Now;
			Send("get_server_info_notify");
			return true;
		}

		/// <summary>
		/// The draft entries of season_count draft seasons: every card of the draft route (cl_new_character)
		/// enters each season's draft once.
		/// </summary>
		public override bool mock_recv_test_draft_entry_simulation(CJsonMockRecvParamTestDraftEntrySimulation param)
		{
			uint seasons = (uint)Math.Max(0, param.season_count);
			DraftEntryData[] entries = MasterRows("cl_new_character")
				.Where(c => c.Length > 4 && c[4] == ROUTE_TYPE.DRAFT.ToString())
				.Select(c => new DraftEntryData(uint.Parse(c[0], CultureInfo.InvariantCulture), seasons)).ToArray();
			return mock_send_test_draft_entry_simulation_r(new CJsonMockSendParamTestDraftEntrySimulationR { draft_entyr_list = entries });
		}
	}
}
