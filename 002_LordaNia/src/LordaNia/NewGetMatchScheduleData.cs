/*
 * Match schedule messages: two notifies, one with NewRoundData entries and one with
 * NewDraftPointData entries, plus an empty request and a reply with an int result code. Both
 * notifies default to empty arrays and copy their entries one by one.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvNewGetMatchScheduleNotify
	{
		public NewRoundData[] round_data;

		public RecvNewGetMatchScheduleNotify()
		{
			this.round_data = new NewRoundData[]{};
		}
		public RecvNewGetMatchScheduleNotify(RecvNewGetMatchScheduleNotify n)
		{
			// Allocates round_data at the source length, then fills each slot from NewRoundData's
			// copy constructor; a source with 4 rounds fills indices 0 to 3.
			this.round_data = new NewRoundData[n.round_data.Length];
			for(int i=0; i < this.round_data.Length; i++)
			{
				this.round_data[i] = new NewRoundData(n.round_data[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvNewGetMatchDraftPointNotify
	{
		public NewDraftPointData[] draft_point_data;

		public RecvNewGetMatchDraftPointNotify()
		{
			this.draft_point_data = new NewDraftPointData[]{};
		}
		public RecvNewGetMatchDraftPointNotify(RecvNewGetMatchDraftPointNotify n)
		{
			// Uses the same per-element copy for draft points; a null draft_point_data on the
			// source throws when Length is read.
			this.draft_point_data = new NewDraftPointData[n.draft_point_data.Length];
			for(int i=0; i < this.draft_point_data.Length; i++)
			{
				this.draft_point_data[i] = new NewDraftPointData(n.draft_point_data[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvNewGetMatchSchedule
	{
		public RecvNewGetMatchSchedule()
		{
		}
		public RecvNewGetMatchSchedule(RecvNewGetMatchSchedule n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvNewGetMatchScheduleR
	{
		public int result;

		public RecvNewGetMatchScheduleR()
		{
			this.result = 0;
		}
		public RecvNewGetMatchScheduleR(RecvNewGetMatchScheduleR n)
		{
			this.result = n.result;
		}
		/// <summary>
		/// Stores the enum's int value so the field stays a plain int.
		/// </summary>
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
