/*
 * Data class with an int bulletins type, one WbcTeamInfo, a WbcTeamUserInfo array and one
 * WbcOrder; the bulletins type is read and written through WBC_BULLETINS_TYPE casts.
 */
using SydeRel;

namespace LordaNia
{
    public class RecvWbcOrderNotify
	{
		public int wbc_bulletins_type;
        public LordaNia.WbcTeamInfo wbc_team_info;
		public LordaNia.WbcTeamUserInfo[] wbc_team_user_info;
        public LordaNia.WbcOrder wbc_order;
		
		public RecvWbcOrderNotify()
		{
			// Starts as WBC_BULLETINS_TYPE.NONE stored as an int, alongside an empty user array.
			this.wbc_bulletins_type = (int)WBC_BULLETINS_TYPE.NONE;
			this.wbc_team_info = new LordaNia.WbcTeamInfo();
			this.wbc_team_user_info = new LordaNia.WbcTeamUserInfo[0];
			this.wbc_order = new LordaNia.WbcOrder();
		}
		
		public RecvWbcOrderNotify(RecvWbcOrderNotify n)
		{
			// Only the user-info array is rebuilt element by element through a copy constructor;
			// wbc_team_info and wbc_order are assigned straight from n.
			this.wbc_bulletins_type = n.wbc_bulletins_type;
			this.wbc_team_info = n.wbc_team_info;
			this.wbc_team_user_info = new LordaNia.WbcTeamUserInfo[n.wbc_team_user_info.Length];
			for (int i = 0; i < this.wbc_team_user_info.Length; ++i)
			{
				this.wbc_team_user_info[i] = new LordaNia.WbcTeamUserInfo(n.wbc_team_user_info[i]);
			}
			this.wbc_order = n.wbc_order;
		}
		
		public void setWbcBulletinsType(WBC_BULLETINS_TYPE _wbc_bulletins_type)
		{
			wbc_bulletins_type = (int)_wbc_bulletins_type;
		}
		public WBC_BULLETINS_TYPE getWbcBulletinsType()
		{
			return (WBC_BULLETINS_TYPE)wbc_bulletins_type;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvWbcOrderNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
