/*
 * Three message types: a notify holding a list of OpponentResultData, a request with no fields,
 * and a reply holding only an int result code. Each class has a default constructor, a copy
 * constructor, and a ToString that passes through the ToJson, Unescape and ToShiftJis extension
 * chain.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetOpponentResultNotify
	{
		public OpponentResultData[] opponent_result_data_list;

		public RecvGetOpponentResultNotify()
		{
			this.opponent_result_data_list = new OpponentResultData[]{};
		}
		/// <summary>
		/// Builds a new array of the source's length and copies each element through its own copy
		/// constructor, so copying a notify with 3 entries yields 3 new OpponentResultData objects;
		/// a null source or a null list throws.
		/// </summary>
		public RecvGetOpponentResultNotify(RecvGetOpponentResultNotify n)
		{
			this.opponent_result_data_list = new OpponentResultData[n.opponent_result_data_list.Length];
			for(int i=0; i < this.opponent_result_data_list.Length; i++)
			{
				this.opponent_result_data_list[i] = new OpponentResultData(n.opponent_result_data_list[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetOpponentResult
	{
		public RecvGetOpponentResult()
		{
		}
		public RecvGetOpponentResult(RecvGetOpponentResult n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetOpponentResultR
	{
		public int result;

		public RecvGetOpponentResultR()
		{
			this.result = 0;
		}
		public RecvGetOpponentResultR(RecvGetOpponentResultR n)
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
