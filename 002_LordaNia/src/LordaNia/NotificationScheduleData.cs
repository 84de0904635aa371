/*
 * Carries three schedule points as unsigned 32-bit Unix times. They are copied by value in the
 * copy constructor and rendered as text through CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class NotificationScheduleData
	{
		/// <summary>
		/// As uint, each time holds seconds from 0 to 4294967295 and cannot be negative. A
		/// default-constructed instance has all three at 0, the Unix epoch.
		/// </summary>
		public uint season_start_unixtime;
		public uint season_end_unixtime;
		public uint draft_end_unixtime;
		public NotificationScheduleData()
		{
		}
		public NotificationScheduleData(uint season_start_unixtime, uint season_end_unixtime, uint draft_end_unixtime)
		{
			this.season_start_unixtime = season_start_unixtime;
			this.season_end_unixtime = season_end_unixtime;
			this.draft_end_unixtime = draft_end_unixtime;
		}

		public NotificationScheduleData(NotificationScheduleData n)
		{
			this.season_start_unixtime = n.season_start_unixtime;
			this.season_end_unixtime = n.season_end_unixtime;
			this.draft_end_unixtime = n.draft_end_unixtime;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<NotificationScheduleData>(this, 4).Unescape().ToShiftJis());
		}
	}
}
