/*
 * Pairs a time string with a draft number held in a byte, so 0 to 255. ToString produces JSON via
 * CJSONDataManager.ToJson, then Unescape, then ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class DraftScheduleData
	{
		public string time = string.Empty;
		public byte draft_num;

		public DraftScheduleData()
		{
		}
		
		public DraftScheduleData(string time, byte draft_num)
		{
			this.time = time;
			this.draft_num = draft_num;
		}

		public DraftScheduleData(DraftScheduleData n)
		{
			this.time = n.time;
			this.draft_num = n.draft_num;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<DraftScheduleData>(this, 4)));
		}

		
	}
}
