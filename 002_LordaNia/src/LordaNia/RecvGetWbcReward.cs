/*
 * Data class with no fields; its constructors do nothing and ToString serializes it through
 * CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetWbcReward
	{
		
		public RecvGetWbcReward()
		{
		}
		
		public RecvGetWbcReward(RecvGetWbcReward n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetWbcReward>(this, 4).Unescape().ToShiftJis();
		}
	}
}
