/*
 * Data class holding a MissionData array, with an element-by-element copy constructor and a
 * ToString that renders the object as JSON through CJSONDataManager.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvAddMissionDataNotify
	{
		public LordaNia.MissionData[] mission_data;
		
		public RecvAddMissionDataNotify()
		{
			this.mission_data = new LordaNia.MissionData[0];
		}
		
		public RecvAddMissionDataNotify(RecvAddMissionDataNotify n)
		{
			// Sizes the copy from the source, so an empty source gives an empty array; a null n or
			// null source array throws.
			this.mission_data = new LordaNia.MissionData[n.mission_data.Length];
			for (int i = 0; i < this.mission_data.Length; ++i)
			{
				this.mission_data[i] = new LordaNia.MissionData(n.mission_data[i]);
			}
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvAddMissionDataNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
