/*
 * Data class wrapping one WbcReward, created new by default; the copy constructor assigns n's
 * wbc_reward directly instead of building a copy.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvWbcRewardNotify
	{
        public LordaNia.WbcReward wbc_reward;
		
		public RecvWbcRewardNotify()
		{
			this.wbc_reward = new LordaNia.WbcReward();
		}
		
		public RecvWbcRewardNotify(RecvWbcRewardNotify n)
		{
			this.wbc_reward = n.wbc_reward;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvWbcRewardNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
