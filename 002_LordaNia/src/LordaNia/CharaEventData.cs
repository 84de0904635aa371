/*
 * Holds one character event record as public fields, with eruption_time defaulting to an empty
 * string. Its copy constructor copies field by field. ToString renders the record through
 * CJSONDataManager.ToJson, then Unescape, then ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class CharaEventData
	{
		public ulong chara_event_unique_id;
		public ulong member_id;
		public uint chara_event_id;
		public string eruption_time = string.Empty;
		public CharaEventData()
		{
		}
		public CharaEventData(ulong chara_event_unique_id, ulong member_id, uint chara_event_id, string eruption_time)
		{
			this.chara_event_unique_id = chara_event_unique_id;
			this.member_id = member_id;
			this.chara_event_id = chara_event_id;
			this.eruption_time = eruption_time;
		}

		/// <summary>
		/// All four fields are values or immutable strings, so the copy shares nothing that can
		/// change under the source.
		/// </summary>
		public CharaEventData(CharaEventData n)
		{
			this.chara_event_unique_id = n.chara_event_unique_id;
			this.member_id = n.member_id;
			this.chara_event_id = n.chara_event_id;
			this.eruption_time = n.eruption_time;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<CharaEventData>(this, 4).Unescape().ToShiftJis());
		}
	}
}
