// Stand-in for the game server: the story event. The server's event calendar is empty unless a test
// opens an event (StoryEventForTest, a STORY row of cl_game_event_info); an open event goes to the client
// with load (game_event_data_notify), with the player's story point (with what a test adds, StoryPointForTest) and the talks the player has read
// (read_story_talk_event adds one). The road to GM likewise stands at the rank a test sets (GmRankForTest),
// sent with load, and the season's stage (SeasonDelimiterForTest), which MyPage's RoyalTV news follows; a burst
// event (BurstEventForTest) goes with load, a month switch (MonthSwitchForTest, whose ended month holds the games played so
// far) with the server status after load, and a maintenance (MaintenanceAtForTest) answers the rpc a test names.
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

		/// <summary>Set once the client has loaded its data (load): the server status it polls after that tells the season's month switch.</summary>
		public bool Loaded;

		/// <summary>The schedules the server status tells: the month switch the season has come to (Handlers.MonthSwitchForTest), once the client has loaded.</summary>
		public ScheduleData[] Schedules()
		{
			if (!Loaded || Handlers.MonthSwitchForTest == SCHEDULE_TYPE.NONE) return new ScheduleData[0];
			return new[] { new ScheduleData((int)Handlers.MonthSwitchForTest, (uint)new System.DateTimeOffset(Now).ToUnixTimeSeconds()) };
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

		/// <summary>Test hook: only a test's own call sets it; the stage of the season the server stands at, sent with load (get_server_status_notify; NONE: not sent).</summary>
		public static SEASON_DELIMITER_TYPE SeasonDelimiterForTest;

		/// <summary>Test hook: only a test's own call sets it; the id of the burst event (cl_burst_event) that has broken out in the player's town, sent with load (0: none).</summary>
		public static uint BurstEventForTest;

		/// <summary>Test hook: only a test's own call sets it; the rpc (by name) whose requests the server, gone under maintenance, answers with error_notify (ERROR_MAINTENANCE).</summary>
		public static string MaintenanceAtForTest;

		/// <summary>Test hook: only a test's own call sets it; the month switch the season has come to (a schedule the server status tells after load; NONE: none). The month it ends holds the games played so far.</summary>
		public static SCHEDULE_TYPE MonthSwitchForTest;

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
			if (mPlayer != null && SeasonDelimiterForTest != SEASON_DELIMITER_TYPE.NONE)
				mock_send_get_server_status_notify(new CJsonMockSendParamGetServerStatusNotify { group_data = new ServerStatusData { is_valid = 1, delimiter_type = (int)SeasonDelimiterForTest, next_contact_unixtime = (uint)new System.DateTimeOffset(mPlayer.Now.AddHours(1)).ToUnixTimeSeconds() } });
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

		/// <summary>The results of the month the season's switch ended (MonthSwitchForTest): the player's games played so far, by opponent.</summary>
		public override bool mock_recv_get_opponent_result(CJsonMockRecvParamGetOpponentResult param)
		{
			if (mPlayer == null || MonthSwitchForTest == SCHEDULE_TYPE.NONE) return true;
			byte own = mPlayer.Data.idx;
			int month = (int)Selsatia.Common.SeasonDelimiterTypeExtensions.ToPrevSeasonDelimiterType(Selsatia.Common.ScheduleTypeExtensions.ToSeasonDelimiterType(MonthSwitchForTest));
			var rounds = new List<OpponentResultRoundData>();
			foreach (NewRoundData round in mPlayer.League.Rounds)
				foreach (NewMatchData match in round.match_data)
				{
					if (match.top_idx != own && match.bottom_idx != own) continue;
					Game game = mPlayer.League.Find(match.score_data[0].schedule_id);
					if (game == null) continue;
					int ours = (match.top_idx == own ? game.Top : game.Bottom).match_record_data.score, theirs = (match.top_idx == own ? game.Bottom : game.Top).match_record_data.score;
					rounds.Add(new OpponentResultRoundData { round_num = round.match_num, match_num = 1, schedule_id = game.ScheduleId, idx = match.top_idx == own ? match.bottom_idx : match.top_idx,
						top_score = (ushort)game.Top.match_record_data.score, bottom_score = (ushort)game.Bottom.match_record_data.score,
						match_result = (int)(ours > theirs ? MATCH_RESULT.WIN : ours < theirs ? MATCH_RESULT.LOSE : MATCH_RESULT.DRAW) });
				}
			return mock_send_get_opponent_result_notify(new CJsonMockSendParamGetOpponentResultNotify
			{
				opponent_result_data_list = rounds.GroupBy(r => r.idx).Select(g => new OpponentResultData { delimiter_type = month, round_num = (byte)g.Count(), opponent_result_round_data = g.ToArray() }).ToArray(),
			});
		}

		public override bool mock_recv_read_story_talk_event(CJsonMockRecvParamReadStoryTalkEvent param)
		{
			if (mPlayer != null && !mPlayer.ReadTalks.Contains(param.read_number)) mPlayer.ReadTalks.Add(param.read_number);
			return true;
		}
	}
}
