/*
 * Two notifies carrying NewTeamData arrays; the first also carries an unsigned 32-bit
 * matching_year, and both copy their arrays entry by entry.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvNewGetTeamInfoNotify
	{
		public NewTeamData[] team_data;
		public UInt32 matching_year;

		public RecvNewGetTeamInfoNotify()
		{
			this.team_data = new NewTeamData[]{};
			this.matching_year = 0;
		}
		public RecvNewGetTeamInfoNotify(RecvNewGetTeamInfoNotify n)
		{
			// Rebuilds the array with one NewTeamData copy per source entry before matching_year
			// is copied; a source with 6 teams yields 6 new entries.
			this.team_data = new NewTeamData[n.team_data.Length];
			for(int i=0; i < this.team_data.Length; i++)
			{
				this.team_data[i] = new NewTeamData(n.team_data[i]);
			}
			this.matching_year = n.matching_year;
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvPrevGetTeamInfoNotify
	{
		public NewTeamData[] team_data;

		public RecvPrevGetTeamInfoNotify()
		{
			this.team_data = new NewTeamData[]{};
		}
		public RecvPrevGetTeamInfoNotify(RecvPrevGetTeamInfoNotify n)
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
