// Stand-in for the game server: the story event. The server's event calendar is empty unless a test
// opens an event (StoryEventForTest, a STORY row of cl_game_event_info); an open event goes to the client
// with load (game_event_data_notify), with the player's story point and the talks the player has read
// (read_story_talk_event adds one). The road to GM likewise stands at the rank a test sets (GmRankForTest),
// sent with load, and the season's stage (SeasonDelimiterForTest), which MyPage's RoyalTV news follows; a burst
// event (BurstEventForTest) goes with load, and a maintenance (MaintenanceAtForTest) answers the rpc a test names.
using System.Collections.Generic;
using LordaNia;

namespace GameServer
{
	public sealed partial class Player
	{
		/// <summary>The story event's point the player has gained.</summary>
		public uint StoryPoint;

		/// <summary>The story event's talks the player has read, by talk number.</summary>
		public readonly List<uint> ReadTalks = new List<uint>();
	}

	public partial class Handlers
	{
		/// <summary>Test hook: only a test's own call sets it; the id of the story event that is open (0: none).</summary>
		public static uint StoryEventForTest;

		/// <summary>Test hook: only a test's own call sets it; the GM rank the player's road to GM stands at (0: the road has not started).</summary>
		public static uint GmRankForTest;

		/// <summary>Test hook: only a test's own call sets it; the stage of the season the server stands at, sent with load (get_server_status_notify; NONE: not sent).</summary>
		public static SEASON_DELIMITER_TYPE SeasonDelimiterForTest;

		/// <summary>Test hook: only a test's own call sets it; the id of the burst event (cl_burst_event) that has broken out in the player's town, sent with load (0: none).</summary>
		public static uint BurstEventForTest;

		/// <summary>Test hook: only a test's own call sets it; the rpc (by name) whose requests the server, gone under maintenance, answers with error_notify (ERROR_MAINTENANCE).</summary>
		public static string MaintenanceAtForTest;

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
			if (mPlayer != null && BurstEventForTest != 0)
				mock_send_get_burst_event_notify(new CJsonMockSendParamGetBurstEventNotify { burst_event_data_list = new[] { new BurstEventData { burst_event_unique_id = 1, user_id = mPlayer.Data.user_id, event_id = BurstEventForTest, is_new = 1, is_disp = 1, disp_time = mPlayer.Now.ToString("yyyy-MM-dd HH:mm:ss") } } });
			if (mPlayer == null || StoryEventForTest == 0) return true;
			var data = new GameEventData(StoryEventForTest, (int)GAME_EVENT_STATUS.OPEN, mPlayer.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"),
				mPlayer.Now.AddDays(6).ToString("yyyy-MM-dd HH:mm:ss"), mPlayer.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss"));
			return mock_send_game_event_data_notify(new CJsonMockSendParamGameEventDataNotify
			{
				story_event_data = new[] { new StoryGameEventData(data, mPlayer.StoryPoint, 1, mPlayer.ReadTalks.ToArray()) },
			});
		}

		public override bool mock_recv_read_story_talk_event(CJsonMockRecvParamReadStoryTalkEvent param)
		{
			if (mPlayer != null && !mPlayer.ReadTalks.Contains(param.read_number)) mPlayer.ReadTalks.Add(param.read_number);
			return true;
		}
	}
}
