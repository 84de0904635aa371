/*
 * Data class wrapping one LoginBonus, new by default; the copy constructor assigns n's login_bonus
 * directly rather than building a new one.
 */
using SydeRel;

namespace LordaNia
{
    public class RecvLoginBonusNotify
	{
		public LoginBonus login_bonus;
		
		public RecvLoginBonusNotify()
		{
			this.login_bonus = new LoginBonus();
		}
		
		public RecvLoginBonusNotify(RecvLoginBonusNotify n)
		{
			this.login_bonus = n.login_bonus;
        }
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvLoginBonusNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
