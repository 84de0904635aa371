/*
 * Pairs a two-value result enum with a data class that stores its result as a plain int, which the
 * default constructor sets to the success value 0.
 */
using SydeRel;

namespace LordaNia
{
    public enum BET_SUMMARY_DRAFT_CHARA_RESULT_CODE
    {
        BET_SUMMARY_DRAFT_CHARA_RESULT_CODE_ERROR = -1,
        BET_SUMMARY_DRAFT_CHARA_RESULT_CODE_SUCCESS = 0,
    }
    
	public class RecvBetSummaryDraftCharaR
	{
		public int result;
		
		public RecvBetSummaryDraftCharaR()
		{
			this.result = (int)BET_SUMMARY_DRAFT_CHARA_RESULT_CODE.BET_SUMMARY_DRAFT_CHARA_RESULT_CODE_SUCCESS;
		}
		
		public RecvBetSummaryDraftCharaR(RecvBetSummaryDraftCharaR n)
		{
			this.result = n.result;
		}
		
		/// <summary>
		/// The setter and both getters convert through RESULT_CODE, not the enum declared above, so
		/// result holds whatever integer that type carries.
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
			return CJSONDataManager.ToJson<RecvBetSummaryDraftCharaR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
