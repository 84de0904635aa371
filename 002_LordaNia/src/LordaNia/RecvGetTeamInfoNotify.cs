/*
 * A notify carrying a NewTeamData array, which defaults to empty and is copied entry by entry
 * through NewTeamData's copy constructor.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetTeamInfoNotify
	{
		public NewTeamData[] team_data;

		public RecvGetTeamInfoNotify()
		{
			this.team_data = new NewTeamData[]{};
		}
		public RecvGetTeamInfoNotify(RecvGetTeamInfoNotify n)
		{
			this.team_data = new NewTeamData[n.team_data.Length];
			for(int i=0; i < this.team_data.Length; i++)
			{
				this.team_data[i] = new NewTeamData(n.team_data[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
