/*
 * Result data class whose int result starts at 0; the local enum gives error -1, success 0 and
 * NO_DATA as success plus one, which is 1.
 */
using SydeRel;

namespace LordaNia
{
	public enum GET_GROUP_TEAM_INFO_RESULT_CODE
	{
		GET_GROUP_TEAM_INFO_RESULT_CODE_ERROR = -1,
		GET_GROUP_TEAM_INFO_RESULT_CODE_SUCCESS = 0,
		GET_GROUP_TEAM_INFO_RESULT_CODE_NO_DATA = GET_GROUP_TEAM_INFO_RESULT_CODE_SUCCESS + 1,
	}
	
	public class RecvGetGroupTeamInfoR
	{
		public int result;
		
		public RecvGetGroupTeamInfoR()
		{
			this.result = (int)GET_GROUP_TEAM_INFO_RESULT_CODE.GET_GROUP_TEAM_INFO_RESULT_CODE_SUCCESS;
		}
		
		public RecvGetGroupTeamInfoR(RecvGetGroupTeamInfoR n)
		{
			this.result = n.result;
		}
		
		/// <summary>
		/// The accessors cast through RESULT_CODE, so a stored NO_DATA value of 1 reads back as
		/// RESULT_CODE value 1.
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
			return CJSONDataManager.ToJson<RecvGetGroupTeamInfoR>(this, 4).Unescape().ToShiftJis();
		}
	}
}
