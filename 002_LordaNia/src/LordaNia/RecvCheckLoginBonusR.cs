/*
 * Result data class with an int result that defaults to 0, the success value of the local enum,
 * and an unsigned get_reward_time that defaults to zero.
 */
using SydeRel;

namespace LordaNia
{
	public enum CHECK_LOGIN_BONUS_RESULT_CODE
	{
		CHECK_LOGIN_BONUS_RESULT_CODE_ERROR = -1,
		CHECK_LOGIN_BONUS_RESULT_CODE_SUCCESS = 0,
	}
	
	public class RecvCheckLoginBonusR
	{
		public int result;
		public uint get_reward_time;
		
		public RecvCheckLoginBonusR()
		{
			this.result = (int)CHECK_LOGIN_BONUS_RESULT_CODE.CHECK_LOGIN_BONUS_RESULT_CODE_SUCCESS;
			this.get_reward_time = 0;
		}
		
		public RecvCheckLoginBonusR(RecvCheckLoginBonusR n)
		{
			this.result = n.result;
			this.get_reward_time = n.get_reward_time;
		}

        /// <summary>
        /// setResult, getResult and ResultCode all cast between the int field and RESULT_CODE; the
        /// enum declared in this file is used only in the default constructor.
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
			return CJSONDataManager.ToJson<RecvCheckLoginBonusR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
