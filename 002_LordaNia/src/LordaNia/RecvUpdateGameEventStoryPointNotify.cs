/*
 * Data class with two unsigned values, game_event_id and point, both zero by default; the copy
 * constructor copies each field and ToString gives JSON.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvUpdateGameEventStoryPointNotify
	{
		public uint game_event_id;
		public uint point;

		public RecvUpdateGameEventStoryPointNotify()
		{
			this.game_event_id = 0;
			this.point = 0;
		}

		public RecvUpdateGameEventStoryPointNotify(RecvUpdateGameEventStoryPointNotify n)
		{
			this.game_event_id = n.game_event_id;
			this.point = n.point;
		}

		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvUpdateGameEventStoryPointNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
