/*
 * Two notifies, one for regular and one for interleague team results, with identical shapes: a
 * NewTeamResultData array that defaults to empty and is copied element by element.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvNewGetTeamResultInfoNotify
	{
		public NewTeamResultData[] team_result_data;

		public RecvNewGetTeamResultInfoNotify()
		{
			this.team_result_data = new NewTeamResultData[]{};
		}
		public RecvNewGetTeamResultInfoNotify(RecvNewGetTeamResultInfoNotify n)
		{
			// Length is read from the source before the loop, so both arrays always have equal
			// length; an empty source array gives an empty copy.
			this.team_result_data = new NewTeamResultData[n.team_result_data.Length];
			for(int i=0; i < this.team_result_data.Length; i++)
			{
				this.team_result_data[i] = new NewTeamResultData(n.team_result_data[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvNewGetInterleagueTeamResultInfoNotify
	{
		public NewTeamResultData[] team_result_data;

		public RecvNewGetInterleagueTeamResultInfoNotify()
		{
			this.team_result_data = new NewTeamResultData[]{};
		}
		public RecvNewGetInterleagueTeamResultInfoNotify(RecvNewGetInterleagueTeamResultInfoNotify n)
		{
			// Built the same way as the regular result notify's copy.
			this.team_result_data = new NewTeamResultData[n.team_result_data.Length];
			for(int i=0; i < this.team_result_data.Length; i++)
			{
				this.team_result_data[i] = new NewTeamResultData(n.team_result_data[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
