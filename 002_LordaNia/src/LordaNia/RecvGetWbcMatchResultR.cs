/*
 * Result data class with an int result that the default constructor sets to the local success
 * value 0 and the copy constructor copies directly.
 */
using SydeRel;

namespace LordaNia
{
	public enum GET_WBC_MATCH_RESULT_RESULT_CODE
	{
		GET_WBC_MATCH_RESULT_RESULT_CODE_ERROR = -1,
		GET_WBC_MATCH_RESULT_RESULT_CODE_SUCCESS = 0,
	}
	
	public class RecvGetWbcMatchResultR
	{
		public int result;
		
		public RecvGetWbcMatchResultR()
		{
			this.result = (int)GET_WBC_MATCH_RESULT_RESULT_CODE.GET_WBC_MATCH_RESULT_RESULT_CODE_SUCCESS;
		}
		
		public RecvGetWbcMatchResultR(RecvGetWbcMatchResultR n)
		{
			this.result = n.result;
		}
		
		/// <summary>
		/// The setter and getters cast through RESULT_CODE, so the local enum matters only for the
		/// default value.
		/// </summary>
		public void setResult(RESULT_CODE _result)
		{
			result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)result;
		}
		public RESULT_CODE ResultCode{ get { return (RESULT_CODE)result; } }
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetWbcMatchResultR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
