/*
 * A request with no fields and its reply; the reply stores only an int result, which defaults to 0
 * and is exposed as RESULT_CODE.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvNewGetPlayerInfo
	{
		public RecvNewGetPlayerInfo()
		{
		}
		public RecvNewGetPlayerInfo(RecvNewGetPlayerInfo n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvNewGetPlayerInfoR
	{
		public int result;

		public RecvNewGetPlayerInfoR()
		{
			this.result = 0;
		}
		public RecvNewGetPlayerInfoR(RecvNewGetPlayerInfoR n)
		{
			this.result = n.result;
		}
		/// <summary>
		/// Casts the enum to int when storing; getResult and ResultCode cast it back.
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
