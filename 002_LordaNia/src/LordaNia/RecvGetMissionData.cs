/*
 * Data class with no fields; the copy constructor copies nothing and ToString serializes the empty
 * object to JSON.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetMissionData
	{
		
		public RecvGetMissionData()
		{
		}
		
		public RecvGetMissionData(RecvGetMissionData n)
		{
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetMissionData>(this, 4).Unescape().ToShiftJis();
		}
	}
}
