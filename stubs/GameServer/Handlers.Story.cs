// Stand-in for the game server: the story event. The server's event calendar is empty unless the operator
// opens an event (the start setting story-event, a STORY row of cl_game_event_info); an open event goes to the client
// with load (game_event_data_notify), with the player's story point (from story-point when he first meets the event) and the talks the player has read
// (read_story_talk_event adds one). The road to GM likewise stands at the rank the operator sets (gm-rank),
// sent with load, and the season's stage (SeasonDelimiterForTest), which MyPage's RoyalTV news follows; a burst
// event (burst-event) goes with load, a month switch (MonthSwitchForTest, whose ended month holds the games played so
// far) with the server status after load, and a maintenance (maintenance) answers every call or the rpc it names.
// An information character's event (town-chara-event, a row of cl_information_chara_event, given to each player
// at his first load; or one the ADD_CHARA_EVENT cheat gives) brings the town's information character
// (cl_town_chara_base TOWN_INFORMATION) with load, until read_town_chara_event reads it.
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>The story event the player's story point and read talks count in (0: none yet; EVENT_INIT sets it back).</summary>
		public uint StoryEvent;

		/// <summary>The story event's point the player has gained.</summary>
		public uint StoryPoint;

		/// <summary>The story event's talks the player has read, by talk number.</summary>
		public readonly List<uint> ReadTalks = new List<uint>();

		/// <summary>The information character's events the player has not read yet (read_town_chara_event reads one).</summary>
		public readonly List<InformationCharaEventData> CharaEvents = new List<InformationCharaEventData>();

		/// <summary>Whether the player has been given the setting town-chara-event's event (at his first load).</summary>
		public bool GotTownCharaEvent;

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
		/// <summary>Test hook: only a test's own call sets it; the stage of the season the server stands at, sent with load (get_server_status_notify; NONE: not sent).</summary>
		public static SEASON_DELIMITER_TYPE SeasonDelimiterForTest;

		/// <summary>Test hook: only a test's own call sets it; the month switch the season has come to (a schedule the server status tells after load; NONE: none). The month it ends holds the games played so far.</summary>
		public static SCHEDULE_TYPE MonthSwitchForTest;

		/// <summary>What the operator has scheduled (the stand-in's start settings).</summary>
		private Settings Settings { get { return mPlayers.Settings; } }

		/// <summary>The unique id of the town's information character.</summary>
		private const ulong InfoChara = 1000000;

		/// <summary>Gives the player an event (cl_information_chara_event) of the information character on one of his members.</summary>
		private void AddCharaEvent(uint eventId, ulong memberId)
		{
			mPlayer.CharaEvents.Add(new InformationCharaEventData(mPlayer.NextUniqueId++, InfoChara, eventId, memberId, (uint)mPlayer.Now.Year, (uint)mPlayer.Now.Month));
		}

		/// <summary>The town's characters (its buildings' as the town is first told, FillTown) with the information character, whose unread events follow them.</summary>
		private void SendTownCharaEvent()
		{
			var charas = new CJsonMockSendParamGetTownCharaListNotify();
			mPlayer.FillTown(new CJsonMockSendParamGetPoolBuildingDataListNotify());
			mPlayer.FillTownCharas(charas);
			uint info = uint.Parse(MasterRows("cl_town_chara_base").First(c => c[6] == nameof(TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION))[0]);
			charas.town_chara_list = charas.town_chara_list.Append(new TownCharaBaseData(InfoChara, info, mPlayer.Now.ToString("yyyy/MM/dd HH:mm:ss"), 0, 0)).ToArray();
			mock_send_get_town_chara_list_notify(charas);
			mock_send_chara_event_data_list_notify(new CJsonMockSendParamCharaEventDataListNotify
			{
				event_list = mPlayer.CharaEvents.ToArray(),
			});
		}

		public override bool mock_recv_read_town_chara_event(CJsonMockRecvParamReadTownCharaEvent param)
		{
			if (mPlayer != null) mPlayer.CharaEvents.RemoveAll(e => e.event_unique_id == param.event_unique_id);
			return true;
		}

		/// <summary>Under maintenance the rpc it names, or every call of a player signed in (all, or his own flag set by the MAINTENANCE cheat; a login is refused instead), is answered with error_notify (ERROR_MAINTENANCE).</summary>
		private bool UnderMaintenance(string rpc)
		{
			bool all = mPlayer != null && rpc != "login" && (Settings.Maintenance == "all" || mPlayer.Maintenance);
			return (all || rpc == Settings.Maintenance) && mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_MAINTENANCE });
		}

		public override bool mock_recv_load(CJsonMockRecvParamLoad param)
		{
			if (mPlayer != null && SeasonDelimiterForTest != SEASON_DELIMITER_TYPE.NONE)
				mock_send_get_server_status_notify(new CJsonMockSendParamGetServerStatusNotify { group_data = new ServerStatusData { is_valid = 1, delimiter_type = (int)SeasonDelimiterForTest, next_contact_unixtime = (uint)new System.DateTimeOffset(mPlayer.Now.AddHours(1)).ToUnixTimeSeconds() } });
			if (mPlayer != null && Settings.GmRank != null)
				mock_send_get_road_to_gm_data_notify(new CJsonMockSendParamGetRoadToGmDataNotify { rank = Settings.GmRank.Value, progress = 0, progress_max = 1 });
			if (mPlayer != null) mPlayer.Loaded = true;
			if (mPlayer != null && Settings.TownCharaEvent != 0 && !mPlayer.GotTownCharaEvent)
			{
				mPlayer.GotTownCharaEvent = true;
				AddCharaEvent(Settings.TownCharaEvent, mPlayer.Members[0].member_id);
			}
			if (mPlayer != null && mPlayer.CharaEvents.Count > 0) SendTownCharaEvent();
			if (mPlayer != null && Settings.BurstEvent != 0)
				mock_send_get_burst_event_notify(new CJsonMockSendParamGetBurstEventNotify { burst_event_data_list = new[] { new BurstEventData { burst_event_unique_id = 1, user_id = mPlayer.Data.user_id, event_id = Settings.BurstEvent, is_new = 1, is_disp = 1, disp_time = mPlayer.Now.ToString("yyyy-MM-dd HH:mm:ss") } } });
			if (mPlayer == null || Settings.StoryEvent == 0) return true;
			if (mPlayer.StoryEvent != Settings.StoryEvent)
			{
				mPlayer.StoryEvent = Settings.StoryEvent;
				mPlayer.StoryPoint = Settings.StoryPoint;
				mPlayer.ReadTalks.Clear();
			}
			var data = new GameEventData(Settings.StoryEvent, (int)Settings.StoryStatus, StoryEventNow.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"),
				StoryEventNow.AddDays(6).ToString("yyyy-MM-dd HH:mm:ss"), StoryEventNow.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss"));
			return mock_send_game_event_data_notify(new CJsonMockSendParamGameEventDataNotify
			{
				story_event_data = new[] { new StoryGameEventData(data, mPlayer.StoryPoint, 1, mPlayer.ReadTalks.ToArray()) },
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
