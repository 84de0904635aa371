/*
 * Server schedule and status messages: a schedule reply holding an int result plus a
 * ServerScheduleData, a status notify holding a ServerStatusData, a status request carrying a
 * schedule type, and a status reply with only a result code. Enum values are stored as ints and
 * converted in the accessors.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetServerScheduleR
	{
		public int result;
		public ServerScheduleData group_data;

		public RecvGetServerScheduleR()
		{
			this.result = 0;
			this.group_data = new ServerScheduleData();
		}
		public RecvGetServerScheduleR(RecvGetServerScheduleR n)
		{
			this.result = n.result;
			// group_data is assigned from the source as it is; no new ServerScheduleData is built.
			this.group_data = n.group_data;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetServerStatusNotify
	{
		public ServerStatusData group_data;

		public RecvGetServerStatusNotify()
		{
			this.group_data = new ServerStatusData();
		}
		public RecvGetServerStatusNotify(RecvGetServerStatusNotify n)
		{
			this.group_data = n.group_data;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetServerStatus
	{
		/// <summary>
		/// Holds a SCHEDULE_TYPE as an int, 0 by default and set through setScheduleType.
		/// </summary>
		public int schedule_type;

		public RecvGetServerStatus()
		{
			this.schedule_type = 0;
		}
		public RecvGetServerStatus(RecvGetServerStatus n)
		{
			this.schedule_type = n.schedule_type;
		}
		public void setScheduleType(SCHEDULE_TYPE _schedule_type)
		{
			this.schedule_type = (int)_schedule_type;
		}
		/// <summary>
		/// Casts back to the enum without a check, so a value such as 0 comes back as
		/// (SCHEDULE_TYPE)0 whether or not a member has that value.
		/// </summary>
		public SCHEDULE_TYPE getScheduleType()
		{
			return (SCHEDULE_TYPE)this.schedule_type;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetServerStatusR
	{
		public int result;

		public RecvGetServerStatusR()
		{
			this.result = 0;
		}
		public RecvGetServerStatusR(RecvGetServerStatusR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
