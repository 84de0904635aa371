/*
 * Data class with no fields, whose constructors do nothing and whose ToString serializes it
 * through CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetPushFlag
	{
		
		public RecvGetPushFlag()
		{
		}
		
		public RecvGetPushFlag(RecvGetPushFlag n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetPushFlag>(this, 4).Unescape().ToShiftJis();
		}
	}
}
