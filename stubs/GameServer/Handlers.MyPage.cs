// Stand-in for the game server: MyPage's requests (missions, login bonus), answered from the
// player's state and the shipped master tables.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>The player's missions, one per row of cl_mission, made at the first get_mission_data.</summary>
		public List<MissionData> Missions;
		/// <summary>Days the login bonus has been given, and the last day it was.</summary>
		public uint LoginBonusNum;
		public DateTime LoginBonusDay = DateTime.MinValue;

		/// <summary>The areas the client keeps for the stadium and the TV station (PlaceInfo); each stands at the first plot of its area.</summary>
		private const uint StadiumArea = 100, TvArea = 101;

		/// <summary>The TV station's building id (the client's BuildingIdSettings.LockBuilding_TV).</summary>
		private const uint TvBuilding = 9001;

		/// <summary>The unique ids of the town's stadium and TV station (0 until the town is first told).</summary>
		public ulong StadiumUniqueId, TvUniqueId;

		/// <summary>
		/// The town's pool buildings a frame tells (get_pool_building_data_list_notify): the stadium (the
		/// STADIUM row of cl_building_base) and the TV station, which every town has from the start, and the
		/// POOL buildings placed; the PRODUCT buildings placed (get_product_building_data_list_notify); the town's practice cells (sugoroku_all_cell_notify).
		/// </summary>
		public void FillTown(object param)
		{
			FillTownCharas(param);
			var cells = param as CGameClientProtocol.CJsonMockSendParamSugorokuAllCellNotify;
			if (cells != null)
			{
				// The town's practice cells (the town's batter and pitcher views): one a plot of the main area (area 1 of cl_place_area).
				string[] main = Handlers.MasterRows("cl_place_area").First(c => c[0] == "1");
				int columns = int.Parse(main[5]);
				cells.batter_sugoroku_cell_data_list = Enumerable.Range(0, int.Parse(main[4]) * columns)
					.Select(i => new SugorokuCellData { x = (uint)(i / columns + 1), y = (uint)(i % columns + 1) }).ToArray();
				cells.pitcher_sugoroku_cell_data_list = cells.batter_sugoroku_cell_data_list;
			}
			var products = param as CGameClientProtocol.CJsonMockSendParamGetProductBuildingDataListNotify;
			if (products != null)
				products.product_building_data_list = Sites.Values.Where(s => Handlers.MasterRows("cl_building_base").Any(c => uint.Parse(c[0]) == s.building_id && c[7] == "PRODUCT")).Select(Product).ToArray();
			var pool = param as CGameClientProtocol.CJsonMockSendParamGetPoolBuildingDataListNotify;
			if (pool == null) return;
			Dictionary<uint, string[]> rows = Handlers.MasterRows("cl_building_base").ToDictionary(c => uint.Parse(c[0]));
			if (StadiumUniqueId == 0)
			{
				StadiumUniqueId = NextUniqueId++;
				Placed[StadiumUniqueId] = uint.Parse(rows.Values.First(c => c[9] == "STADIUM")[0]);
				TvUniqueId = NextUniqueId++;
				Placed[TvUniqueId] = TvBuilding;
			}
			Placed[StadiumUniqueId] = StadiumBuilding();
			Func<uint, uint> area = id => id == TvBuilding ? TvArea : rows[id][9] == "STADIUM" ? StadiumArea : 0u;
			BuildingBaseData site;
			pool.pool_building_data_list = Placed.Where(p => area(p.Value) != 0 || rows[p.Value][7] == "POOL")
				.Select(p => new PoolBuildingData(Sites.TryGetValue(p.Key, out site) ? site : new BuildingBaseData(p.Key, p.Value, area(p.Value), 1, 1, uint.Parse(rows[p.Value][5]), p.Key == StadiumUniqueId ? Data.stadium_exp : 0, 0, 0, ""), (int)Enum.Parse(typeof(BUILDING_TYPE), rows[p.Value][7]), PoolAmount(p.Key, p.Value)))
				.ToArray();
		}

		/// <summary>Where each building placed with set_building stands (area, row, column), by unique id.</summary>
		public readonly Dictionary<ulong, BuildingBaseData> Sites = new Dictionary<ulong, BuildingBaseData>();

		/// <summary>
		/// The next schedule a frame tells (get_next_schedule_info's reply and notify): the season switches
		/// after the league's last round; the draft ends with the month, as its candidates' end_time says.
		/// </summary>
		public void FillSchedule(object param)
		{
			FieldInfo season = param.GetType().GetField("season_time");
			FieldInfo draft = param.GetType().GetField("draft_time");
			if (season == null || draft == null) return;
			DateTime now = DateTime.Now;
			season.SetValue(param, new DateTime(1970, 1, 1, 9, 0, 0).AddSeconds(League.Rounds.Last().match_time).ToString("yyyy/MM/dd HH:mm:ss"));
			draft.SetValue(param, new DateTime(now.Year, now.Month, 1).AddMonths(1).ToString("yyyy/MM/dd HH:mm:ss"));
		}
	}

	public partial class Handlers
	{
		/// <summary>
		/// set_building: the building stands at the plot sent, not collapsing (can_remove 0), until its alive_time (its
		/// row's alive_time seconds from now; 0: no end), and is told with the add notify of its type, which the client
		/// reads before the reply to find it at that plot.
		/// </summary>
		private void Place(CJsonMockRecvParamSetBuilding param, string[] row)
		{
			ulong id = mPlayer.NextUniqueId++;
			uint alive = uint.Parse(row[13]);
			var site = new BuildingBaseData(id, param.building_id, param.area_id, param.x_pos, param.y_pos, 1, 0, 0, 0,
				(alive == 0 ? DateTime.MaxValue : mPlayer.Now.AddSeconds(alive)).ToString("yyyy/MM/dd HH:mm:ss"));
			mPlayer.Placed[id] = param.building_id;
			mPlayer.Sites[id] = site;
			var type = (BUILDING_TYPE)Enum.Parse(typeof(BUILDING_TYPE), row[7]);
			if (type == BUILDING_TYPE.POOL)
			{
				mPlayer.PoolSince[id] = DateTime.Now;
				mock_send_add_pool_building_data_list_notify(new CJsonMockSendParamAddPoolBuildingDataListNotify { pool_building_data_list = new[] { new PoolBuildingData(site, (int)type, 0) } });
			}
			else if (type == BUILDING_TYPE.PRODUCT)
				mock_send_add_product_building_data_list_notify(new CJsonMockSendParamAddProductBuildingDataListNotify { product_building_data_list = new[] { mPlayer.Product(site) } });
			else
				mock_send_add_lock_building_data_list_notify(new CJsonMockSendParamAddLockBuildingDataListNotify { lock_building_data_list = new[] { new LockBuildingData(site, (int)type) } });
		}

		/// <summary>
		/// The player's missions with their progress: a mission of the TUTORIAL category is done once the
		/// tutorial has ended, and one the debug menu's cheat cleared; the stand-in counts nothing else, so the others stay at zero.
		/// </summary>
		private List<MissionData> Missions()
		{
			if (mPlayer.Missions == null)
				mPlayer.Missions = MasterRows("cl_mission").Select(c => new MissionData { mission_id = uint.Parse(c[0]), progress_max = 1, mission_end_time = "0" }).ToList();
			Dictionary<uint, string> categories = MasterRows("cl_mission").ToDictionary(c => uint.Parse(c[0]), c => c[4]);
			foreach (MissionData mission in mPlayer.Missions)
			{
				mission.progress = categories[mission.mission_id] == "TUTORIAL" && mPlayer.EndTutorial || mPlayer.ClearedMissions.Contains(mission.mission_id) ? 1u : 0u;
				mission.is_clear = mission.progress >= mission.progress_max ? 1u : 0u;
			}
			return mPlayer.Missions;
		}

		public override bool mock_recv_get_mission_data(CJsonMockRecvParamGetMissionData param)
		{
			if (mPlayer == null) return true;
			return mock_send_get_mission_data_notify(new CJsonMockSendParamGetMissionDataNotify { mission_data = Missions().ToArray() });
		}

		/// <summary>The missions of the types shown are read.</summary>
		public override bool mock_recv_read_mission_data(CJsonMockRecvParamReadMissionData param)
		{
			if (mPlayer == null) return true;
			Dictionary<uint, string> types = MasterRows("cl_mission").ToDictionary(c => uint.Parse(c[0]), c => c[3]);
			foreach (MissionData mission in Missions())
			{
				MISSION_TYPE type;
				if (Enum.TryParse(types[mission.mission_id], out type) && param.mission_type.Contains((int)type)) mission.is_read = 1;
			}
			return true;
		}

		/// <summary>
		/// Each cleared mission not yet rewarded gives its cl_mission_reward rows that the game server keeps
		/// (draft points, items; billing points are the platform's); a mission not cleared refuses the request.
		/// </summary>
		public override bool mock_recv_get_mission_reward(CJsonMockRecvParamGetMissionReward param)
		{
			if (mPlayer == null) return true;
			List<MissionData> missions = Missions().Where(m => param.mission_id.Contains(m.mission_id)).ToList();
			if (missions.Count == 0 || missions.Any(m => m.is_clear == 0 || m.is_recv_reward == 1))
			{
				var refused = new CJsonMockSendParamGetMissionRewardR();
				refused.setResult(RESULT_CODE.ERROR_GENERIC);
				mRefused = true;
				return mock_send_get_mission_reward_r(refused);
			}
			foreach (MissionData mission in missions)
			{
				mission.is_recv_reward = 1;
				foreach (string[] reward in MasterRows("cl_mission_reward").Where(c => uint.Parse(c[0]) == mission.mission_id))
				{
					uint num = uint.Parse(reward[3]);
					if (reward[1] == "DRAFT_POINT") mPlayer.Data.draft_point += num;
					else if (reward[1] == "ITEM") mPlayer.Items.Add(new ItemData(mPlayer.NextUniqueId++, uint.Parse(reward[2]), num));
				}
			}
			mock_send_get_mission_data_notify(new CJsonMockSendParamGetMissionDataNotify { mission_data = Missions().ToArray() });
			mock_send_get_player_info_notify(new CJsonMockSendParamGetPlayerInfoNotify { player_data = mPlayer.Data });
			return mock_send_get_mission_reward_r(new CJsonMockSendParamGetMissionRewardR());
		}

		/// <summary>
		/// The first check of a day gives the day's login bonus (the next day of the first schedule of
		/// cl_login_bonus_schedule) and tells it with login_bonus_notify; the day's reward (its lineup's row of that
		/// login count in cl_login_bonus_lineup) goes to the present box with the row's message. A later check that day gives none.
		/// </summary>
		public override bool mock_recv_check_login_bonus(CJsonMockRecvParamCheckLoginBonus param)
		{
			if (mPlayer == null) return true;
			DateTime now = DateTime.Now;
			uint nowUnix = (uint)new DateTimeOffset(now).ToUnixTimeSeconds();
			var reply = new CJsonMockSendParamCheckLoginBonusR();
			if (mPlayer.LoginBonusDay.Date != now.Date)
			{
				string[] schedule = MasterRows("cl_login_bonus_schedule").FirstOrDefault();
				mPlayer.LoginBonusDay = now;
				mPlayer.LoginBonusNum++;
				if (schedule != null)
				{
					mock_send_login_bonus_notify(new CJsonMockSendParamLoginBonusNotify
					{
						login_bonus = new LoginBonus(uint.Parse(schedule[0]), mPlayer.LoginBonusNum, nowUnix)
					});
					foreach (string[] row in MasterRows("cl_login_bonus_lineup").Where(c => c[0] == schedule[1] && uint.Parse(c[1]) == mPlayer.LoginBonusNum))
						GivePresent((int)Enum.Parse<PRESENT_TYPE>(row[3]), ulong.Parse(row[2]), uint.Parse(row[5]), row[4]);
				}
			}
			reply.get_reward_time = (uint)new DateTimeOffset(mPlayer.LoginBonusDay).ToUnixTimeSeconds();
			return mock_send_check_login_bonus_r(reply);
		}
	}
}
