/*
 * Defines a game event record and a story event record that embeds one. The game event's status is
 * stored as a raw int but read and written through the GAME_EVENT_STATUS enum. The story record
 * adds a point total, a day count and a read_number array. Both types render themselves through
 * CJSONDataManager.ToJson, Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class GameEventData
	{
		public uint game_event_id;
		public int game_event_status;
		public string start_date_time = string.Empty;
		public string result_start_date_time = string.Empty;
		public string end_date_time = string.Empty;
		public GameEventData()
		{
		}
		public GameEventData(uint game_event_id, int game_event_status, string start_date_time, string result_start_date_time, string end_date_time)
		{
			this.game_event_id = game_event_id;
			this.game_event_status = game_event_status;
			this.start_date_time = start_date_time;
			this.result_start_date_time = result_start_date_time;
			this.end_date_time = end_date_time;
		}

		public GameEventData(GameEventData n)
		{
			this.game_event_id = n.game_event_id;
			this.game_event_status = n.game_event_status;
			this.start_date_time = n.start_date_time;
			this.result_start_date_time = n.result_start_date_time;
			this.end_date_time = n.end_date_time;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<GameEventData>(this, 4).Unescape().ToShiftJis());
		}
		public void setGameEventStatus(LordaNia.GAME_EVENT_STATUS _game_event_status)
		{
			game_event_status = (int) _game_event_status;
		}
		/// <summary>
		/// The cast does not check that the stored int names a defined GAME_EVENT_STATUS member, so
		/// a value such as 99 read from data comes back as an unnamed enum value rather than
		/// failing.
		/// </summary>
		public LordaNia.GAME_EVENT_STATUS getGameEventStatus()
		{
			return (LordaNia.GAME_EVENT_STATUS)game_event_status;
		}
	}

	public sealed class StoryGameEventData
	{
		public GameEventData game_event_data = new GameEventData();
		public uint point;
		public uint day_count;
		public uint[] read_number = new uint[0];
		public StoryGameEventData()
		{
		}
		public StoryGameEventData(GameEventData game_event_data, uint point, uint day_count, uint[] read_number)
		{
			this.game_event_data = game_event_data;
			this.point = point;
			this.day_count = day_count;
			this.read_number = read_number;
		}

		/// <summary>
		/// game_event_data is shared with n, so changing its status on the copy also changes it on
		/// the source. read_number gets a new array of the same length, filled element by element.
		/// A null n.read_number throws NullReferenceException at Length.
		/// </summary>
		public StoryGameEventData(StoryGameEventData n)
		{
			this.game_event_data = n.game_event_data;
			this.point = n.point;
			this.day_count = n.day_count;
			this.read_number = new uint[n.read_number.Length];
			for (int i = 0; i < this.read_number.Length; i++)
			{
				this.read_number[i] = n.read_number[i];
			}
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<StoryGameEventData>(this, 4).Unescape().ToShiftJis());
		}
	}
}
