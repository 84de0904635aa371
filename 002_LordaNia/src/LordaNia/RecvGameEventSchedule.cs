/*
 * Data class with a single next_contact_time string, empty by default and copied by reference,
 * which is enough because C# strings are immutable.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGameEventSchedule
	{
		public string next_contact_time;
		
		public RecvGameEventSchedule()
		{
			this.next_contact_time = string.Empty;
		}
		
		public RecvGameEventSchedule(RecvGameEventSchedule n)
		{
			this.next_contact_time = n.next_contact_time;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGameEventSchedule>(this, 4).Unescape().ToShiftJis();
		}
	}
}
