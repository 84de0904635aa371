/*
 * Notify, request and reply messages for round delimiters: the notify carries a
 * SeasonDelimiterData array, the request is empty, and the reply holds an int result code.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetRoundDelimiterNotify
	{
		public SeasonDelimiterData[] season_delimiter_data;

		public RecvGetRoundDelimiterNotify()
		{
			// Starts as an empty array rather than null, so the copy constructor can read Length
			// on a default instance.
			this.season_delimiter_data = new SeasonDelimiterData[]{};
		}
		public RecvGetRoundDelimiterNotify(RecvGetRoundDelimiterNotify n)
		{
			// Copies element by element through SeasonDelimiterData's copy constructor; a
			// zero-length source gives a zero-length copy, and the loop never runs.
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

	public class RecvGetRoundDelimiter
	{
		public RecvGetRoundDelimiter()
		{
		}
		public RecvGetRoundDelimiter(RecvGetRoundDelimiter n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}

	public class RecvGetRoundDelimiterR
	{
		public int result;

		public RecvGetRoundDelimiterR()
		{
			this.result = 0;
		}
		public RecvGetRoundDelimiterR(RecvGetRoundDelimiterR n)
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
