/*
 * Data class with no fields; its constructors do nothing and ToString serializes the empty object
 * through CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetWbcMatchResult
	{
		public RecvGetWbcMatchResult()
		{
		}
		
		public RecvGetWbcMatchResult(RecvGetWbcMatchResult n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetWbcMatchResult>(this, 4).Unescape().ToShiftJis();
		}
	}
}
