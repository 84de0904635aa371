/*
 * Result data class with an int result that defaults to 0, the local success value, where the
 * local error value is -1.
 */
using SydeRel;

namespace LordaNia
{
	public enum SET_PUSH_FLAG_RESULT_CODE
	{
		SET_PUSH_FLAG_RESULT_CODE_ERROR = -1,
		SET_PUSH_FLAG_RESULT_CODE_SUCCESS = 0,
	}
	
	public class RecvSetPushFlagR
	{
		public int result;
		
		public RecvSetPushFlagR()
		{
			this.result = (int)SET_PUSH_FLAG_RESULT_CODE.SET_PUSH_FLAG_RESULT_CODE_SUCCESS;
		}
		
		public RecvSetPushFlagR(RecvSetPushFlagR n)
		{
			this.result = n.result;
		}
		
		/// <summary>
		/// The accessors convert through RESULT_CODE; enum casts keep the integer, so a stored -1
		/// reads back as -1.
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
			return CJSONDataManager.ToJson<RecvSetPushFlagR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
