/*
 * Stores a schedule type as a raw int next to a uint unixtime value. setScheduleType and
 * getScheduleType cast between that int and SCHEDULE_TYPE without checking, so an unknown stored
 * number reads back unchanged. ToString produces JSON via CJSONDataManager.ToJson, Unescape and
 * ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class ScheduleData
	{
		public int schedule_type;
		public uint unixtime;

		public ScheduleData()
		{
		}
		
		public ScheduleData(int schedule_type, uint unixtime)
		{
			this.schedule_type = schedule_type;
			this.unixtime = unixtime;
		}

		public ScheduleData(ScheduleData n)
		{
			this.schedule_type = n.schedule_type;
			this.unixtime = n.unixtime;
		}

		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<ScheduleData>(this, 4)));
		}


		public void setScheduleType( SCHEDULE_TYPE _schedule_type )
		{
			this.schedule_type = (int)_schedule_type;
		}
		public SCHEDULE_TYPE getScheduleType()
		{
			return (SCHEDULE_TYPE)this.schedule_type;
		}		
	}
}
