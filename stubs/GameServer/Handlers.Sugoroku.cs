// Stand-in for the game server: the practice board (sugoroku). A start lays the board out as a path of
// cells over the town's main area (area 1 of cl_place_area, where the client finds a cell's place), one
// per row of the param-cell master and then one per row of the event-result master, between a start and a goal, joined by roads,
// and an item cell on a plot left over; the end grades
// the run with the clear-rank master and adds the exp gained to the member who played it (its level and value the
// client computes for that exp), the draft points
// of the NPCs met and the items picked up (to a run that reached the goal), and spends the items taken onto the board.
// The board's minimap, told with load, is the board the next start lays out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LordaNia;
using Selsatia.Common.Users;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>The member playing the board now (0 when no board is being played).</summary>
		public ulong SugorokuMemberId;

		/// <summary>The draft points each NPC of the board now hands out when met (by its unique id).</summary>
		public Dictionary<uint, int> SugorokuNpcDraftPoints = new Dictionary<uint, int>();

		/// <summary>The player's items taken onto the board now (spent when the board ends).</summary>
		public List<ItemData> SugorokuTakenItems = new List<ItemData>();

		/// <summary>The board's minimap (sugoroku_minimap_data_notify, sugoroku_road_minimap_data_notify): the board the next start lays out, a batter's and a pitcher's, and its roads.</summary>
		public void FillMiniMap(object param)
		{
			var cells = param as CGameClientProtocol.CJsonMockSendParamSugorokuMinimapDataNotify;
			if (cells != null)
			{
				cells.batter_sugoroku_cell_data_list = Handlers.Board(false, new List<SugorokuRoadData>()).ToArray();
				cells.pitcher_sugoroku_cell_data_list = Handlers.Board(true, new List<SugorokuRoadData>()).ToArray();
			}
			var roads = param as CGameClientProtocol.CJsonMockSendParamSugorokuRoadMinimapDataNotify;
			if (roads == null) return;
			var list = new List<SugorokuRoadData>();
			Handlers.Board(false, list);
			roads.sugoroku_road_data = list.ToArray();
		}
	}

	public partial class Handlers
	{
		/// <summary>Lives of each road of the board.</summary>
		private const int ROAD_LIFE = 3;

		private static readonly PARAM_TYPE[] BOARD_PARAMS =
		{
			PARAM_TYPE.HIT_POWER, PARAM_TYPE.HIT_TECH, PARAM_TYPE.SPEED, PARAM_TYPE.THROW_POWER,
			PARAM_TYPE.THROW_TECH, PARAM_TYPE.THROW_CHANGE_BALL, PARAM_TYPE.DEFENSE,
		};

		public override bool mock_recv_new_start_sugoroku(CJsonMockRecvParamNewStartSugoroku param)
		{
			if (mPlayer == null) return true;
			NewMemberData member = mPlayer.Members.FirstOrDefault(m => m.member_id == param.member_id);
			var reply = new CJsonMockSendParamNewStartSugorokuR();
			if (member == null)
			{
				reply.setResult(RESULT_CODE.ERROR_GENERIC);
				mRefused = true;
				return mock_send_new_start_sugoroku_r(reply);
			}
			mPlayer.SugorokuMemberId = member.member_id;
			mPlayer.SugorokuNpcDraftPoints.Clear();
			mPlayer.SugorokuTakenItems = (param.take_item_list ?? new SugorokuTakeItem[0])
				.Select(t => mPlayer.Items.FirstOrDefault(i => i.item_unique_id == t.item_unique_id && i.stack_num > 0)).Where(i => i != null).ToList();

			bool isPitcher = member.def_position == (byte)DEF_POSITION.NO_1_PITCHER;
			var roads = new List<SugorokuRoadData>();
			List<SugorokuCellData> cells = Board(isPitcher, roads);
			mock_send_sugoroku_cell_notify(new CJsonMockSendParamSugorokuCellNotify { sugoroku_cell_data_list = cells.ToArray() });
			mock_send_sugoroku_road_data_notify(new CJsonMockSendParamSugorokuRoadDataNotify { sugoroku_road_data = roads.ToArray() });

			// A town character that hands out draft points stands on the last cell before the goal from the
			// first turn, with the draft points of its row in the town character's item master.
			string[] dpChara = MasterRows("cl_town_chara_base").FirstOrDefault(c => c[6] == nameof(TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP));
			string[] dpRow = dpChara == null ? null : MasterRows("cl_town_chara_sugoroku_add_item").FirstOrDefault(r => r[0] == dpChara[0]);
			if (dpRow != null)
			{
				SugorokuCellData stand = cells[cells.FindIndex(c => c.is_goal != 0) - 1];
				var npc = new SugorokuNpcData { npc_unique_id = 1, npc_id = uint.Parse(dpRow[1]), town_chara_id = uint.Parse(dpChara[0]), disp_turn = 0, x = stand.x, y = stand.y };
				npc.add_item_npc_data = new[] { new AddItemNpcData(int.Parse(dpRow[2]), int.Parse(dpRow[3])) };
				mPlayer.SugorokuNpcDraftPoints[npc.npc_unique_id] = int.Parse(dpRow[2]);
				mock_send_sugoroku_npc_notify(new CJsonMockSendParamSugorokuNpcNotify { sugoroku_npc_data_list = new[] { npc } });
			}
			return mock_send_new_start_sugoroku_r(reply);
		}

		public override bool mock_recv_new_end_sugoroku(CJsonMockRecvParamNewEndSugoroku param)
		{
			if (mPlayer == null) return true;
			NewMemberData member = mPlayer.Members.FirstOrDefault(m => m.member_id == param.member_id);
			var reply = new CJsonMockSendParamNewEndSugorokuR();
			if (member == null || member.member_id != mPlayer.SugorokuMemberId)
			{
				reply.setResult(RESULT_CODE.ERROR_GENERIC);
				mRefused = true;
				return mock_send_new_end_sugoroku_r(reply);
			}
			mPlayer.SugorokuMemberId = 0;

			// A run that missed the goal gets the master's first (lowest) rank, one that reached it the
			// last; the rank's rate (percent) of each parameter's exp comes on top as a bonus.
			string[][] ranks = MasterRows("cl_sugoroku_clear_rank");
			string[] rank = ranks.Length == 0 ? null : (param.is_goal != 0 ? ranks[ranks.Length - 1] : ranks[0]);
			SUGOROKU_CLEAR_RANK clearRank = SUGOROKU_CLEAR_RANK.FAIL;
			int rate = 0;
			if (rank != null)
			{
				Enum.TryParse(rank[0], out clearRank);
				rate = int.Parse(rank[2]);
			}
			var bonus = new List<MemberGetExpData>();
			foreach (MemberGetExpData gained in param.member_get_exp_data_list ?? new MemberGetExpData[0])
			{
				var extra = new MemberGetExpData { param_type = gained.param_type, add_exp = gained.add_exp * rate / 100 };
				bonus.Add(extra);
				AddExp(member, (PARAM_TYPE)gained.param_type, gained.add_exp + extra.add_exp);
			}

			// The NPCs met on the board hand out their draft points to a run that reached the goal (the
			// result lists them as got then, as missed otherwise).
			int dp = param.is_goal == 0 ? 0 : (param.appear_npc_id_list ?? new uint[0]).Sum(id => mPlayer.SugorokuNpcDraftPoints.TryGetValue(id, out int n) ? n : 0);
			mPlayer.Data.draft_point += (uint)dp;
			mPlayer.SugorokuNpcDraftPoints.Clear();
			// The items picked up from item cells go to a run that reached the goal.
			if (param.is_goal != 0)
			{
				foreach (SugorokuCellItem got in (param.get_item_cell ?? new SugorokuCellItem[0]).Where(i => i.item_type == (int)SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM))
				{
					mPlayer.AddItem((uint)got.item_id, (uint)got.num);
				}
			}
			// The items taken onto the board are spent; the result carries their new stacks.
			foreach (ItemData taken in mPlayer.SugorokuTakenItems) taken.stack_num--;
			ItemData[] spent = mPlayer.SugorokuTakenItems.ToArray();
			mPlayer.SugorokuTakenItems.Clear();

			var result = new CJsonMockSendParamSugorokuResultNotify
			{
				add_dp = (uint)dp,
				nurture_member_data = member,
				bonus_exp_data_list = bonus.ToArray(),
				add_member_data = new NewMemberData[0],
				add_building_inventory_data = new BuildingInventoryData[0],
				add_building_history_data = new BuildingHistoryData[0],
				use_item_data = spent,
			};
			result.setClearRank(clearRank);
			mock_send_sugoroku_result_notify(result);
			return mock_send_new_end_sugoroku_r(reply);
		}

		/// <summary>
		/// The board a start lays out (its minimap, told with load, is the same): its cells, whose param cells carry the
		/// batter's or the pitcher's number of effects, and the roads joining them.
		/// </summary>
		internal static List<SugorokuCellData> Board(bool isPitcher, List<SugorokuRoadData> roads)
		{
			// The master rows give the cells between start (the area's first plot) and goal; a param
			// cell carries the batter's or pitcher's number of effects by the member's position.
			string[][] rows = MasterRows("cl_sugoroku_param_cell");
			List<(uint Row, uint Column)> plots = MainAreaPlots();
			var cells = new List<SugorokuCellData>();
			cells.Add(new SugorokuCellData { x = plots[0].Row, y = plots[0].Column, is_start = 1 });
			for (int i = 0; i < rows.Length; i++)
			{
				SUGOROKU_CELL_EFFECT_TYPE type;
				Enum.TryParse(rows[i][1], out type);
				var cell = new SugorokuCellData { x = plots[i + 1].Row, y = plots[i + 1].Column };
				cell.setSugorokuCellEffectType(type);
				int effect = int.Parse(rows[i][isPitcher ? 2 : 3]);
				cell.sugoroku_cell_status = new[] { new SugorokuCellStatus(effect, 0, (int)BOARD_PARAMS[i % BOARD_PARAMS.Length]) };
				cells.Add(cell);
			}
			// Then one event cell a row of the event-result master (the client plays the event of that id).
			foreach (string[] eventRow in MasterRows("cl_sugoroku_event_result"))
			{
				var cell = new SugorokuCellData { x = plots[cells.Count].Row, y = plots[cells.Count].Column };
				cell.setSugorokuCellEffectType(SUGOROKU_CELL_EFFECT_TYPE.EVENT);
				cell.sugoroku_cell_question = new[] { new SugorokuCellQuestion((int)SUGOROKU_EVENT_TYPE.FIX, uint.Parse(eventRow[0])) };
				cells.Add(cell);
			}
			cells.Add(new SugorokuCellData { x = plots[cells.Count].Row, y = plots[cells.Count].Column, is_goal = 1 });

			for (int i = 1; i < cells.Count; i++)
			{
				roads.Add(new SugorokuRoadData(cells[i - 1].x, cells[i - 1].y, cells[i].x, cells[i].y, ROAD_LIFE));
			}
			// A plot left over holds an item cell (one of the first item), on a side road joining the cells beside it.
			if (plots.Count > cells.Count)
			{
				var item = new SugorokuCellData { x = plots[cells.Count].Row, y = plots[cells.Count].Column };
				item.setSugorokuCellEffectType(SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM);
				item.sugoroku_cell_item = new[] { new SugorokuCellItem(int.Parse(MasterRows("cl_item")[0][0]), (int)SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM, 1) };
				foreach (SugorokuCellData beside in cells.Where(c => Math.Abs((int)c.x - (int)item.x) + Math.Abs((int)c.y - (int)item.y) == 1))
				{
					roads.Add(new SugorokuRoadData(beside.x, beside.y, item.x, item.y, ROAD_LIFE));
				}
				cells.Add(item);
			}
			return cells;
		}

		/// <summary>The plots of the town's main area (area 1 of cl_place_area, rows and columns from 1) in the board's order: along the first row, back along the next, and so on.</summary>
		private static List<(uint Row, uint Column)> MainAreaPlots()
		{
			string[] area = MasterRows("cl_place_area").First(c => c[0] == "1");
			int areaRows = int.Parse(area[4]), areaColumns = int.Parse(area[5]);
			return Enumerable.Range(0, areaRows * areaColumns)
				.Select(i => ((uint)(i / areaColumns + 1), (uint)(i / areaColumns % 2 == 0 ? i % areaColumns + 1 : areaColumns - i % areaColumns)))
				.ToList();
		}

		/// <summary>
		/// Adds exp to the member's parameter of that type: the parameter takes the level its exp reaches and that level's
		/// value by the card's curve, as the client computes them (MemberDataWithMst.StatusData.SetExp).
		/// </summary>
		private static void AddExp(NewMemberData member, PARAM_TYPE type, int exp)
		{
			uint add = (uint)Math.Max(0, exp);
			switch (type)
			{
				case PARAM_TYPE.HIT_POWER: Grow(member, type, add, ref member.p_hit_power_exp, ref member.p_hit_power_lv, ref member.p_hit_power); break;
				case PARAM_TYPE.HIT_TECH: Grow(member, type, add, ref member.p_hit_tech_exp, ref member.p_hit_tech_lv, ref member.p_hit_tech); break;
				case PARAM_TYPE.SPEED: Grow(member, type, add, ref member.p_speed_exp, ref member.p_speed_lv, ref member.p_speed); break;
				case PARAM_TYPE.THROW_POWER: Grow(member, type, add, ref member.p_throw_power_exp, ref member.p_throw_power_lv, ref member.p_throw_power); break;
				case PARAM_TYPE.THROW_TECH: Grow(member, type, add, ref member.p_throw_tech_exp, ref member.p_throw_tech_lv, ref member.p_throw_tech); break;
				case PARAM_TYPE.THROW_CHANGE_BALL: Grow(member, type, add, ref member.p_throw_change_ball_exp, ref member.p_throw_change_ball_lv, ref member.p_throw_change_ball); break;
				case PARAM_TYPE.DEFENSE: Grow(member, type, add, ref member.p_defense_exp, ref member.p_defense_lv, ref member.p_defense); break;
			}
		}

		private static bool mGrowthTablesLoaded;

		private static void Grow(NewMemberData member, PARAM_TYPE type, uint add, ref uint exp, ref uint level, ref uint value)
		{
			exp += add;
			// The client's card, level and exp tables, from the master (read once).
			if (!mGrowthTablesLoaded)
			{
				string master = Path.Combine(Assets.FindDownloads(), "Master");
				ClNewCharacterTable.LoadFromCsv(File.ReadAllText(Path.Combine(master, "cl_new_character.csv")));
				ClCharacterLevelTable.LoadFromCsv(File.ReadAllText(Path.Combine(master, "cl_character_level.csv")));
				ClCharacterExpTable.LoadFromCsv(File.ReadAllText(Path.Combine(master, "cl_character_exp.csv")));
				mGrowthTablesLoaded = true;
			}
			// Exp short of the exp table's first level leaves the level and value as they are.
			uint reached = exp;
			if (!ClCharacterExpTable.Items.Any(r => r.Exp <= reached)) return;
			var status = new MemberDataWithMst.StatusData(type);
			status.SetExp(ClNewCharacterTable.Find(member.card_id), (int)exp);
			exp = (uint)status.Exp;
			level = (uint)status.Level;
			value = (uint)status.Value;
		}
	}
}
