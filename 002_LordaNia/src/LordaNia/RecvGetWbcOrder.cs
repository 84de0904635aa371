/*
 * Data class with no fields; the copy constructor copies nothing and ToString gives its JSON form.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetWbcOrder
	{
		
		public RecvGetWbcOrder()
		{
		}
		
		public RecvGetWbcOrder(RecvGetWbcOrder n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetWbcOrder>(this, 4).Unescape().ToShiftJis();
		}
	}
}
