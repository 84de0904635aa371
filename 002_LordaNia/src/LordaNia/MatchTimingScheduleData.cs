/*
 * Holds one match timing entry: a time string, a match number in a byte (0 to 255) and a delimiter
 * type stored as a plain int. setDelimiterType and getDelimiterType cast between that int and
 * SEASON_DELIMITER_TYPE without any check, so a stored number matching no member reads back as
 * that raw value. ToString produces JSON via CJSONDataManager.ToJson, Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class MatchTimingScheduleData
	{
		public string time = string.Empty;
		public byte match_num;
		public int delimiter_type;

		public MatchTimingScheduleData()
		{
		}
		
		public MatchTimingScheduleData(string time, byte match_num, int delimiter_type)
		{
			this.time = time;
			this.match_num = match_num;
			this.delimiter_type = delimiter_type;
		}

		public MatchTimingScheduleData(MatchTimingScheduleData n)
		{
			this.time = n.time;
			this.match_num = n.match_num;
			this.delimiter_type = n.delimiter_type;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<MatchTimingScheduleData>(this, 4)));
		}


		public void setDelimiterType( SEASON_DELIMITER_TYPE _delimiter_type )
		{
			this.delimiter_type = (int)_delimiter_type;
		}
		public SEASON_DELIMITER_TYPE getDelimiterType()
		{
			return (SEASON_DELIMITER_TYPE)this.delimiter_type;
		}		
	}
}
