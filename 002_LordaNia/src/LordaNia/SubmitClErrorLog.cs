/*
 * A request carrying a log string, empty by default, and its reply, which stores an int result
 * code exposed as RESULT_CODE.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvSubmitClErrorLog
	{
		public string log;

		public RecvSubmitClErrorLog()
		{
			this.log = string.Empty;
		}
		public RecvSubmitClErrorLog(RecvSubmitClErrorLog n)
		{
			this.log = n.log;
		}

		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvSubmitClErrorLogR
	{
		public int result;

		public RecvSubmitClErrorLogR()
		{
			this.result = 0;
		}
		public RecvSubmitClErrorLogR(RecvSubmitClErrorLogR n)
		{
			this.result = n.result;
		}
		/// <summary>
		/// Writes the enum as its int; a reply that was never set reads back as (RESULT_CODE)0.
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
