/*
 * Data class with two unsigned values, game_event_id and read_number, both zero by default and
 * copied field by field, with a JSON ToString.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvReadStoryTalkEvent
	{
		public uint game_event_id;
		public uint read_number;

		public RecvReadStoryTalkEvent()
		{
			this.game_event_id = 0;
			this.read_number = 0;
		}

		public RecvReadStoryTalkEvent(RecvReadStoryTalkEvent n)
		{
			this.game_event_id = n.game_event_id;
			this.read_number = n.read_number;
		}

		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvReadStoryTalkEvent>(this, 4).Unescape().ToShiftJis();
		}
	}
}
