/*
 * Season record messages: a notify wrapping a SeasonRecordData list, an empty request, and a reply
 * that stores its result as an int and exposes it as RESULT_CODE through getResult and ResultCode.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetSeasonRecordNotify
	{
		public SeasonRecordData[] season_record_data_list;

		public RecvGetSeasonRecordNotify()
		{
			// The empty default list keeps Length readable, so copying a newly constructed notify
			// works.
			this.season_record_data_list = new SeasonRecordData[]{};
		}
		public RecvGetSeasonRecordNotify(RecvGetSeasonRecordNotify n)
		{
			this.season_record_data_list = new SeasonRecordData[n.season_record_data_list.Length];
			for(int i=0; i < this.season_record_data_list.Length; i++)
			{
				this.season_record_data_list[i] = new SeasonRecordData(n.season_record_data_list[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetSeasonRecord
	{
		public RecvGetSeasonRecord()
		{
		}
		public RecvGetSeasonRecord(RecvGetSeasonRecord n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetSeasonRecordR
	{
		public int result;

		public RecvGetSeasonRecordR()
		{
			this.result = 0;
		}
		public RecvGetSeasonRecordR(RecvGetSeasonRecordR n)
		{
			this.result = n.result;
		}
		/// <summary>
		/// Setting stores the enum's underlying int; reading casts back without a range check, so
		/// the default 0 reads as (RESULT_CODE)0.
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
