/*
 * Season delimiter messages: the notify holds a SeasonDelimiterData array, the same element type
 * as the round delimiter notify. The request carries nothing, and the reply keeps its result code
 * as an int.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetSeasonDelimiterNotify
	{
		public SeasonDelimiterData[] season_delimiter_data;

		public RecvGetSeasonDelimiterNotify()
		{
			this.season_delimiter_data = new SeasonDelimiterData[]{};
		}
		public RecvGetSeasonDelimiterNotify(RecvGetSeasonDelimiterNotify n)
		{
			// The new array takes the source length first, then each slot gets its own
			// SeasonDelimiterData copy; with 2 source entries, indices 0 and 1 are filled and the
			// loop stops at 2.
			this.season_delimiter_data = new SeasonDelimiterData[n.season_delimiter_data.Length];
			for(int i=0; i < this.season_delimiter_data.Length; i++)
			{
				this.season_delimiter_data[i] = new SeasonDelimiterData(n.season_delimiter_data[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetSeasonDelimiter
	{
		public RecvGetSeasonDelimiter()
		{
		}
		public RecvGetSeasonDelimiter(RecvGetSeasonDelimiter n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetSeasonDelimiterR
	{
		public int result;

		public RecvGetSeasonDelimiterR()
		{
			this.result = 0;
		}
		public RecvGetSeasonDelimiterR(RecvGetSeasonDelimiterR n)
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
