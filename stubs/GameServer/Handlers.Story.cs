// Stand-in for the game server: the story event. The server's event calendar is empty unless the operator
// opens an event (the start setting story-event, a STORY row of cl_game_event_info); an open event goes to the client
// with load (game_event_data_notify), with the player's story point (from story-point when he first meets the event) and the talks the player has read
// (read_story_talk_event adds one). The road to GM likewise stands at the rank the operator sets (gm-rank),
// sent with load; a burst event (burst-event) goes with load (its news with the first only), a month switch (the league's month the
// player's clock has come to) with the server status after load until get_opponent_result has answered the
// ended month's games, and a maintenance (maintenance) answers every call or the rpc it names.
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

		/// <summary>The burst event (burst-event) broken out in the player's town at his first load: its news shown with that load only, new until update_burst_event_new_flag.</summary>
		public BurstEventData BurstEvent;

		/// <summary>Whether the player has been given the setting town-chara-event's event (at his first load).</summary>
		public bool GotTownCharaEvent;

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

		/// <summary>Under maintenance the rpc it names, or every call of a player signed in (all, or his own flag set by the MAINTENANCE cheat; his login refused so by RefuseLogin, which knows his platform id), is answered with error_notify (ERROR_MAINTENANCE).</summary>
		private bool UnderMaintenance(string rpc)
		{
			bool all = mPlayer != null && rpc != "login" && (Settings.Maintenance == "all" || mPlayer.Maintenance);
			return (all || rpc == Settings.Maintenance) && mock_send_error_notify(new CJsonMockSendParamErrorNotify { result = (int)RESULT_CODE.ERROR_MAINTENANCE });
		}

		public override bool mock_recv_load(CJsonMockRecvParamLoad param)
		{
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
			{
				mPlayer.BurstEvent = mPlayer.BurstEvent ?? new BurstEventData { burst_event_unique_id = 1, user_id = mPlayer.Data.user_id, event_id = Settings.BurstEvent, is_new = 1, is_disp = 1, disp_time = mPlayer.Now.ToString("yyyy-MM-dd HH:mm:ss") };
				mock_send_get_burst_event_notify(new CJsonMockSendParamGetBurstEventNotify { burst_event_data_list = new[] { mPlayer.BurstEvent } });
				mPlayer.BurstEvent.is_disp = 0;
			}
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

		public override bool mock_recv_update_burst_event_new_flag(CJsonMockRecvParamUpdateBurstEventNewFlag param)
		{
			if (mPlayer != null && mPlayer.BurstEvent != null && param.burst_event_unique_id_list.Contains(mPlayer.BurstEvent.burst_event_unique_id)) mPlayer.BurstEvent.is_new = 0;
			return true;
		}

		public override bool mock_recv_read_story_talk_event(CJsonMockRecvParamReadStoryTalkEvent param)
		{
			if (mPlayer != null && !mPlayer.ReadTalks.Contains(param.read_number)) mPlayer.ReadTalks.Add(param.read_number);
			return true;
		}
	}
}
