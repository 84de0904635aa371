/*
 * Result data class storing an int result that defaults to 0 from the local enum, where -1 is the
 * error value.
 */
using SydeRel;

namespace LordaNia
{
	public enum READ_MISSION_DATA_RESULT_CODE
	{
		READ_MISSION_DATA_RESULT_CODE_ERROR = -1,
		READ_MISSION_DATA_RESULT_CODE_SUCCESS = 0,
	}
	
	public class RecvReadMissionDataR
	{
		public int result;
		
		public RecvReadMissionDataR()
		{
			this.result = (int)READ_MISSION_DATA_RESULT_CODE.READ_MISSION_DATA_RESULT_CODE_SUCCESS;
		}
		
		public RecvReadMissionDataR(RecvReadMissionDataR n)
		{
			this.result = n.result;
		}
		
		/// <summary>
		/// setResult, getResult and ResultCode all cast through RESULT_CODE, so the local enum is
		/// used only by the default constructor.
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
			return CJSONDataManager.ToJson<RecvReadMissionDataR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
