/*
 * Data class holding a GroupTeamData array, empty by default, with an element-wise copy
 * constructor and a JSON ToString.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGroupTeamNotify
	{
		public LordaNia.GroupTeamData[] group_team_data;
		
		public RecvGroupTeamNotify()
		{
			this.group_team_data = new LordaNia.GroupTeamData[0];
		}
		
		public RecvGroupTeamNotify(RecvGroupTeamNotify n)
		{
			// Each entry goes through GroupTeamData's copy constructor; a null n or null array
			// throws.
			this.group_team_data = new LordaNia.GroupTeamData[n.group_team_data.Length];
			for (int i = 0; i < this.group_team_data.Length; ++i)
			{
				this.group_team_data[i] = new LordaNia.GroupTeamData(n.group_team_data[i]);
			}
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvGroupTeamNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
