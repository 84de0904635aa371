/*
 * Holds seven byte fields, each named for a kind of notification, and each defaults to 0. The copy
 * constructor copies all seven value fields, so a copy shares nothing with its source. ToString
 * renders the instance through CJSONDataManager.ToJson, Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class NotificationData
	{
		public byte season_start;
		public byte season_end;
		public byte draft_pickup;
		public byte draft_end;
		public byte stamina;
		public byte event_start;
		public byte gacha_start;
		public NotificationData()
		{
		}
		public NotificationData(byte season_start, byte season_end, byte draft_pickup, byte draft_end, byte stamina, byte event_start, byte gacha_start)
		{
			this.season_start = season_start;
			this.season_end = season_end;
			this.draft_pickup = draft_pickup;
			this.draft_end = draft_end;
			this.stamina = stamina;
			this.event_start = event_start;
			this.gacha_start = gacha_start;
		}

		public NotificationData(NotificationData n)
		{
			this.season_start = n.season_start;
			this.season_end = n.season_end;
			this.draft_pickup = n.draft_pickup;
			this.draft_end = n.draft_end;
			this.stamina = n.stamina;
			this.event_start = n.event_start;
			this.gacha_start = n.gacha_start;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<NotificationData>(this, 4).Unescape().ToShiftJis());
		}
	}
}
