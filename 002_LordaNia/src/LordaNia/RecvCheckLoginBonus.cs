/*
 * Data class with no fields; its copy constructor copies nothing and ToString serializes the empty
 * object to JSON.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvCheckLoginBonus
	{
		
		public RecvCheckLoginBonus()
		{
		}
		
		public RecvCheckLoginBonus(RecvCheckLoginBonus n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvCheckLoginBonus>(this, 4).Unescape().ToShiftJis();
		}
	}
}
