/*
 * Result data class with an int result that defaults to 0; the local enum gives error -1, success
 * 0 and NO_DATA at success plus one, which is 1.
 */
using SydeRel;

namespace LordaNia
{
	public enum GET_MISSION_DATA_RESULT_CODE
	{
		GET_MISSION_DATA_RESULT_CODE_ERROR = -1,
		GET_MISSION_DATA_RESULT_CODE_SUCCESS = 0,
		GET_MISSION_DATA_RESULT_CODE_NO_DATA = GET_MISSION_DATA_RESULT_CODE_SUCCESS + 1,
	}
	
	public class RecvGetMissionDataR
	{
		public int result;
		
		public RecvGetMissionDataR()
		{
			this.result = (int)GET_MISSION_DATA_RESULT_CODE.GET_MISSION_DATA_RESULT_CODE_SUCCESS;
		}
		
		public RecvGetMissionDataR(RecvGetMissionDataR n)
		{
			this.result = n.result;
		}
		
		/// <summary>
		/// setResult, getResult and ResultCode all convert through RESULT_CODE rather than the
		/// local enum, so the int is the only form the two share.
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
			return CJSONDataManager.ToJson<RecvGetMissionDataR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
