/*
 * A request carrying user and team names, a one-byte target_team_id and four unsigned 32-bit team
 * ids, and its reply with an int result code. Strings start empty and numbers start at zero.
 */
using System;
using SydeRel;

namespace LordaNia
{
	public class RecvUpdatePlayerData
	{
		public string user_name;
		public string team_name;
		public Byte target_team_id;
		public UInt32 team_home_id;
		public UInt32 team_home_id_2;
		public UInt32 team_color_id;
		public UInt32 team_logo_id;

		public RecvUpdatePlayerData()
		{
			this.user_name = string.Empty;
			this.team_name = string.Empty;
			this.target_team_id = 0;
			this.team_home_id = 0;
			this.team_home_id_2	= 0;
			this.team_color_id = 0;
			this.team_logo_id = 0;
		}
		public RecvUpdatePlayerData(RecvUpdatePlayerData n)
		{
			// Copies every field one to one; the strings share the source's references.
			this.user_name = n.user_name;
			this.team_name = n.team_name;
			this.target_team_id = n.target_team_id;
			this.team_home_id =  n.team_home_id;
			this.team_home_id_2 =  n.team_home_id_2;
			this.team_color_id =  n.team_color_id;
			this.team_logo_id =  n.team_logo_id;
		}

		public override string ToString()
		{
            return this.ToJson().Unescape().ToShiftJis();
		}
	}
	public class RecvUpdatePlayerDataR
	{
		public int result;

		public RecvUpdatePlayerDataR()
		{
			this.result =0;
		}
		public RecvUpdatePlayerDataR(RecvUpdatePlayerDataR n)
		{
			this.result = n.result;
		}
		/// <summary>
		/// Stores the enum's int value; getResult and ResultCode both cast it back.
		/// </summary>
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
