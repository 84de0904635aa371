/*
 * Data class with no fields; both constructors are empty, and ToString produces its JSON form
 * through CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvSummaryDraftReadIsNew
	{
		
		public RecvSummaryDraftReadIsNew()
		{
		}
		
		public RecvSummaryDraftReadIsNew(RecvSummaryDraftReadIsNew n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvSummaryDraftReadIsNew>(this, 4).Unescape().ToShiftJis();
		}
	}
}
