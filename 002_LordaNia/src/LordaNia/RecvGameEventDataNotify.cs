/*
 * Data class pairing a next_contact_time string with a StoryGameEventData array; both start empty,
 * and ToString renders the object as JSON.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGameEventDataNotify
	{
		public string next_contact_time;
		public LordaNia.StoryGameEventData[] story_event_data;
		
		public RecvGameEventDataNotify()
		{
			this.next_contact_time = string.Empty;
			this.story_event_data = new LordaNia.StoryGameEventData[0];
		}
		
		public RecvGameEventDataNotify(RecvGameEventDataNotify n)
		{
			// The string is assigned directly, which is enough because C# strings are immutable;
			// the array is rebuilt with each element passed through StoryGameEventData's copy
			// constructor.
			this.next_contact_time = n.next_contact_time;
			this.story_event_data = new LordaNia.StoryGameEventData[n.story_event_data.Length];
			for (int i = 0; i < this.story_event_data.Length; ++i)
			{
				this.story_event_data[i] = new LordaNia.StoryGameEventData(n.story_event_data[i]);
			}
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGameEventDataNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
