/*
 * Team power messages, following the same notify, empty request and result-code reply pattern; the
 * notify's TeamPowerData list is copied element by element.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvGetTeamPowerNotify
	{
		public TeamPowerData[] team_power_data_list;

		public RecvGetTeamPowerNotify()
		{
			this.team_power_data_list = new TeamPowerData[]{};
		}
		public RecvGetTeamPowerNotify(RecvGetTeamPowerNotify n)
		{
			// Reads n and n.team_power_data_list without null checks, so either being null throws
			// NullReferenceException.
			this.team_power_data_list = new TeamPowerData[n.team_power_data_list.Length];
			for(int i=0; i < this.team_power_data_list.Length; i++)
			{
				this.team_power_data_list[i] = new TeamPowerData(n.team_power_data_list[i]);
			}
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetTeamPower
	{
		public RecvGetTeamPower()
		{
		}
		public RecvGetTeamPower(RecvGetTeamPower n)
		{
		}
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvGetTeamPowerR
	{
		/// <summary>
		/// Starts at 0 and is set through setResult; getResult and ResultCode are two equivalent
		/// ways to read it as RESULT_CODE.
		/// </summary>
		public int result;

		public RecvGetTeamPowerR()
		{
			this.result = 0;
		}
		public RecvGetTeamPowerR(RecvGetTeamPowerR n)
		{
			this.result = n.result;
		}
		public void setResult(RESULT_CODE _result)
		{
			this.result = (int)_result;
		}
		public RESULT_CODE getResult()
		{
			return (RESULT_CODE)this.result;
		}
		public RESULT_CODE ResultCode { get { return (RESULT_CODE)result; } }
		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
