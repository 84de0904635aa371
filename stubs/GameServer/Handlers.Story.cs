// Stand-in for the game server: the story event. The server's event calendar is empty unless a test
// opens an event (StoryEventForTest, a STORY row of cl_game_event_info); an open event goes to the client
// with load (game_event_data_notify), with the player's story point (with what a test adds, StoryPointForTest) and the talks the player has read
// (read_story_talk_event adds one). The road to GM likewise stands at the rank a test sets (GmRankForTest),
// sent with load; a burst event (BurstEventForTest) goes with load, a month switch (the league's month the
// player's clock has come to) with the server status after load until get_opponent_result has answered the
// ended month's games, and a maintenance (MaintenanceAtForTest) answers the rpc a test names.
// An information character's event (TownCharaEventForTest, a row of cl_information_chara_event) brings the
// town's information character (cl_town_chara_base TOWN_INFORMATION) with load, until read_town_chara_event reads it.
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>The story event's point the player has gained.</summary>
		public uint StoryPoint;

		/// <summary>The story event's talks the player has read, by talk number.</summary>
		public readonly List<uint> ReadTalks = new List<uint>();

		/// <summary>Whether the information character's event (Handlers.TownCharaEventForTest) has been read (read_town_chara_event).</summary>
		public bool ReadTownCharaEvent;

		/// <summary>Set once the client has loaded its data (load) since its login: the server status it polls after that tells the season's month switch.</summary>
		public bool Loaded;

		/// <summary>The month switch whose ended month's games the client has asked for (get_opponent_result).</summary>
		public SCHEDULE_TYPE SwitchSeen;

		/// <summary>The switch into the month of the season the player's clock has come to (May to September; of the year's schedules, Y1 to Y3 in turn); NONE in April and once the season is over.</summary>
		public SCHEDULE_TYPE MonthSwitch()
		{
			SEASON_DELIMITER_TYPE month = League.Stage;
			if (month < SEASON_DELIMITER_TYPE.MONTH_5 || month > SEASON_DELIMITER_TYPE.MONTH_9) return SCHEDULE_TYPE.NONE;
			const int YearSchedules = SCHEDULE_TYPE.Y2_SEASON_START - SCHEDULE_TYPE.Y1_SEASON_START, MonthSchedules = SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6 - SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5;
			return SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5 + MonthSchedules * (month - SEASON_DELIMITER_TYPE.MONTH_5) + YearSchedules * (int)((Data.year - 1) % 3);
		}

		/// <summary>The schedules the server status tells: once the client has loaded, the month switch (at its month's first round), until the client has asked for its games.</summary>
		public ScheduleData[] Schedules()
		{
			SCHEDULE_TYPE type = MonthSwitch();
			if (!Loaded || type == SCHEDULE_TYPE.NONE || type == SwitchSeen) return new ScheduleData[0];
			return new[] { new ScheduleData((int)type, League.MonthStart(League.Stage)) };
		}
	}

	public partial class Handlers
	{
		/// <summary>Test hook: only a test's own call sets it; the id of the story event that is open (0: none).</summary>
		public static uint StoryEventForTest;

		/// <summary>Test hook: only a test's own call sets it; the story point the player has gained in the open story event (which his rank of its reliability follows).</summary>
		public static uint StoryPointForTest;

		/// <summary>Test hook: only a test's own call sets it; the GM rank the player's road to GM stands at (0: the road has not started).</summary>
		public static uint GmRankForTest;

		/// <summary>Test hook: only a test's own call sets it; the id of the burst event (cl_burst_event) that has broken out in the player's town, sent with load (0: none).</summary>
		public static uint BurstEventForTest;

		/// <summary>Test hook: only a test's own call sets it; the rpc (by name) whose requests the server, gone under maintenance, answers with error_notify (ERROR_MAINTENANCE).</summary>
		public static string MaintenanceAtForTest;

		/// <summary>Test hook: only a test's own call sets it; the event (cl_information_chara_event) the town's information character has for the player's first member, sent with load until read (0: none).</summary>
		public static uint TownCharaEventForTest;

		/// <summary>The unique id of the information character's event.</summary>
		private const ulong TownCharaEventUniqueId = 1;

		/// <summary>The town's characters (its buildings' as the town is first told, FillTown) with the information character, whose event (TownCharaEventForTest, on the player's first member) follows them.</summary>
		private void SendTownCharaEvent()
		{
			const ulong InfoChara = 1000000;
			var charas = new CJsonMockSendParamGetTownCharaListNotify();
			mPlayer.FillTown(new CJsonMockSendParamGetPoolBuildingDataListNotify());
			mPlayer.FillTownCharas(charas);
			uint info = uint.Parse(MasterRows("cl_town_chara_base").First(c => c[6] == nameof(TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION))[0]);
			charas.town_chara_list = charas.town_chara_list.Append(new TownCharaBaseData(InfoChara, info, mPlayer.Now.ToString("yyyy/MM/dd HH:mm:ss"), 0, 0)).ToArray();
			mock_send_get_town_chara_list_notify(charas);
			mock_send_chara_event_data_list_notify(new CJsonMockSendParamCharaEventDataListNotify
			{
				event_list = new[] { new InformationCharaEventData(TownCharaEventUniqueId, InfoChara, TownCharaEventForTest, mPlayer.Members[0].member_id, (uint)mPlayer.Now.Year, (uint)mPlayer.Now.Month) },
			});
		}

		public override bool mock_recv_read_town_chara_event(CJsonMockRecvParamReadTownCharaEvent param)
		{
			if (mPlayer != null && param.event_unique_id == TownCharaEventUniqueId) mPlayer.ReadTownCharaEvent = true;
			return true;
		}

		private bool UnderMaintenance(string rpc)
		{
			return rpc == MaintenanceAtForTest && mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_MAINTENANCE });
		}

		public override bool mock_recv_load(CJsonMockRecvParamLoad param)
		{
			if (mPlayer != null && GmRankForTest != 0)
				mock_send_get_road_to_gm_data_notify(new CJsonMockSendParamGetRoadToGmDataNotify { rank = GmRankForTest, progress = 0, progress_max = 1 });
			if (mPlayer != null) mPlayer.Loaded = true;
			if (mPlayer != null && TownCharaEventForTest != 0 && !mPlayer.ReadTownCharaEvent) SendTownCharaEvent();
			if (mPlayer != null && BurstEventForTest != 0)
				mock_send_get_burst_event_notify(new CJsonMockSendParamGetBurstEventNotify { burst_event_data_list = new[] { new BurstEventData { burst_event_unique_id = 1, user_id = mPlayer.Data.user_id, event_id = BurstEventForTest, is_new = 1, is_disp = 1, disp_time = mPlayer.Now.ToString("yyyy-MM-dd HH:mm:ss") } } });
			if (mPlayer == null || StoryEventForTest == 0) return true;
			var data = new GameEventData(StoryEventForTest, (int)StoryEventStatusForTest, StoryEventNow.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"),
				StoryEventNow.AddDays(6).ToString("yyyy-MM-dd HH:mm:ss"), StoryEventNow.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss"));
			return mock_send_game_event_data_notify(new CJsonMockSendParamGameEventDataNotify
			{
				story_event_data = new[] { new StoryGameEventData(data, mPlayer.StoryPoint + StoryPointForTest, 1, mPlayer.ReadTalks.ToArray()) },
			});
		}

		/// <summary>The player's games played so far, by month and opponent: a month switch shows those of the month it ended.</summary>
		public override bool mock_recv_get_opponent_result(CJsonMockRecvParamGetOpponentResult param)
		{
			if (mPlayer == null) return true;
			mPlayer.SwitchSeen = mPlayer.MonthSwitch();
			var rounds = mPlayer.League.OwnGames().Select(g =>
			{
				int ours = g.Own.match_record_data.score, theirs = (g.Own == g.Game.Top ? g.Game.Bottom : g.Game.Top).match_record_data.score;
				return new OpponentResultRoundData { round_num = g.Round.match_num, match_num = 1, schedule_id = g.Game.ScheduleId, idx = g.Own == g.Game.Top ? g.Match.bottom_idx : g.Match.top_idx,
					top_score = (ushort)g.Game.Top.match_record_data.score, bottom_score = (ushort)g.Game.Bottom.match_record_data.score,
					match_result = (int)(ours > theirs ? MATCH_RESULT.WIN : ours < theirs ? MATCH_RESULT.LOSE : MATCH_RESULT.DRAW) };
			});
			return mock_send_get_opponent_result_notify(new CJsonMockSendParamGetOpponentResultNotify
			{
				opponent_result_data_list = rounds.GroupBy(r => new { month = League.MonthOf(r.round_num), r.idx })
					.Select(g => new OpponentResultData { delimiter_type = (int)g.Key.month, round_num = (byte)g.Count(), opponent_result_round_data = g.ToArray() }).ToArray(),
			});
		}

		public override bool mock_recv_read_story_talk_event(CJsonMockRecvParamReadStoryTalkEvent param)
		{
			if (mPlayer != null && !mPlayer.ReadTalks.Contains(param.read_number)) mPlayer.ReadTalks.Add(param.read_number);
			return true;
		}
	}
}
