/*
 * Pairs a time string with a year held in a byte, so 0 to 255. ToString serializes via
 * CJSONDataManager.ToJson, then applies Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class SeasonScheduleData
	{
		public string time = string.Empty;
		public byte year;

		public SeasonScheduleData()
		{
		}
		
		public SeasonScheduleData(string time, byte year)
		{
			this.time = time;
			this.year = year;
		}

		public SeasonScheduleData(SeasonScheduleData n)
		{
			this.time = n.time;
			this.year = n.year;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<SeasonScheduleData>(this, 4)));
		}

		
	}
}
