/*
 * Data class carrying an int array of mission types, empty by default; the copy constructor copies
 * the values into a new array, so the two objects never share it.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvReadMissionData
	{
		public int[] mission_type;
		
		public RecvReadMissionData()
		{
			this.mission_type = new int[0];
		}
		
		public RecvReadMissionData(RecvReadMissionData n)
		{
			this.mission_type = new int[n.mission_type.Length];
			for (int i = 0; i < this.mission_type.Length; ++i)
			{
				this.mission_type[i] = n.mission_type[i];
			}
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvReadMissionData>(this, 4).Unescape().ToShiftJis();
		}
	}
}
