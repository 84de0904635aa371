/*
 * Data class with no fields; both constructors are empty and ToString serializes it through
 * CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetGroupTeamInfo
	{
		
		public RecvGetGroupTeamInfo()
		{
		}
		
		public RecvGetGroupTeamInfo(RecvGetGroupTeamInfo n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetGroupTeamInfo>(this, 4).Unescape().ToShiftJis();
		}
	}
}
