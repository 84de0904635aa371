/*
 * Result data class storing its result as an int that defaults to 0, which is success in the local
 * enum where -1 is error.
 */
using SydeRel;

namespace LordaNia
{
	public enum SUMMARY_DRAFT_READ_IS_NEW_RESULT_CODE
	{
		SUMMARY_DRAFT_READ_IS_NEW_RESULT_CODE_ERROR = -1,
		SUMMARY_DRAFT_READ_IS_NEW_RESULT_CODE_SUCCESS = 0,
	}
	
	public class RecvSummaryDraftReadIsNewR
	{
		public int result;
		
		public RecvSummaryDraftReadIsNewR()
		{
			this.result = (int)SUMMARY_DRAFT_READ_IS_NEW_RESULT_CODE.SUMMARY_DRAFT_READ_IS_NEW_RESULT_CODE_SUCCESS;
		}
		
		public RecvSummaryDraftReadIsNewR(RecvSummaryDraftReadIsNewR n)
		{
			this.result = n.result;
		}
		
		/// <summary>
		/// setResult, getResult and ResultCode cast through RESULT_CODE rather than the local enum,
		/// so the two enums meet only in the stored integer.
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
			return CJSONDataManager.ToJson<RecvSummaryDraftReadIsNewR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
