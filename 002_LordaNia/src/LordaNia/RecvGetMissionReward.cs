/*
 * Data class carrying a uint array of mission ids, empty by default; the copy constructor copies
 * the values one by one into a new array of the same length.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetMissionReward
	{
		public uint[] mission_id;
		
		public RecvGetMissionReward()
		{
			this.mission_id = new uint[0];
		}
		
		public RecvGetMissionReward(RecvGetMissionReward n)
		{
			this.mission_id = new uint[n.mission_id.Length];
			for (int i = 0; i < this.mission_id.Length; ++i)
			{
				this.mission_id[i] = n.mission_id[i];
			}
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGetMissionReward>(this, 4).Unescape().ToShiftJis();
		}
	}
}
