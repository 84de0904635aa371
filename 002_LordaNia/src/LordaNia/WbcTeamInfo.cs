/*
 * Models team records and match results for the Wbc types. A team carries a rank kept as a raw int
 * behind TEAM_RANK. A simple result holds two short scores, a full result holds a MatchResultData
 * for each side, and a round groups arrays of both kinds. Copies go only one level deep:
 * WbcMatchResultInfo rebuilds its arrays with new per-match objects, but those objects share their
 * WbcTeamInfo and MatchResultData with the source. Each type renders itself through
 * CJSONDataManager.ToJson, Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class WbcTeamInfo
	{
		public uint group_id;
		public string team_name = string.Empty;
		public uint team_logo;
		public uint team_color;
		public int team_rank;
		public uint rank_point;
		public WbcTeamInfo()
		{
		}
		public WbcTeamInfo(uint group_id, string team_name, uint team_logo, uint team_color, int team_rank, uint rank_point)
		{
			this.group_id = group_id;
			this.team_name = team_name;
			this.team_logo = team_logo;
			this.team_color = team_color;
			this.team_rank = team_rank;
			this.rank_point = rank_point;
		}

		public WbcTeamInfo(WbcTeamInfo n)
		{
			this.group_id = n.group_id;
			this.team_name = n.team_name;
			this.team_logo = n.team_logo;
			this.team_color = n.team_color;
			this.team_rank = n.team_rank;
			this.rank_point = n.rank_point;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<WbcTeamInfo>(this, 4).Unescape().ToShiftJis());
		}
		public void setTeamRank(TEAM_RANK _team_rank)
		{
			team_rank = (int) _team_rank;
		}
		/// <summary>
		/// The stored int is cast without validation, so an unnamed TEAM_RANK value comes back if
		/// the data holds one.
		/// </summary>
		public TEAM_RANK getTeamRank()
		{
			return (TEAM_RANK)team_rank;
		}
	}

	public sealed class WbcOneMatchSimpleResultInfo
	{
		public uint schedule_id;
		public WbcTeamInfo top_team = new WbcTeamInfo();
		public WbcTeamInfo bottom_team = new WbcTeamInfo();
		/// <summary>
		/// A short score ranges from -32768 to 32767. Nothing here compares the two scores or
		/// derives a winner.
		/// </summary>
		public short top_score;
		public short bottom_score;
		public WbcOneMatchSimpleResultInfo()
		{
		}
		public WbcOneMatchSimpleResultInfo(uint schedule_id, WbcTeamInfo top_team, WbcTeamInfo bottom_team, short top_score, short bottom_score)
		{
			this.schedule_id = schedule_id;
			this.top_team = top_team;
			this.bottom_team = bottom_team;
			this.top_score = top_score;
			this.bottom_score = bottom_score;
		}

		/// <summary>
		/// top_team and bottom_team are shared with n, so renaming a team on the copy renames it on
		/// the source too.
		/// </summary>
		public WbcOneMatchSimpleResultInfo(WbcOneMatchSimpleResultInfo n)
		{
			this.schedule_id = n.schedule_id;
			this.top_team = n.top_team;
			this.bottom_team = n.bottom_team;
			this.top_score = n.top_score;
			this.bottom_score = n.bottom_score;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<WbcOneMatchSimpleResultInfo>(this, 4).Unescape().ToShiftJis());
		}
	}

	public sealed class WbcOneMatchResultInfo
	{
		public uint schedule_id;
		public WbcTeamInfo top_team = new WbcTeamInfo();
		public WbcTeamInfo bottom_team = new WbcTeamInfo();
		/// <summary>
		/// Each side starts with a fresh MatchResultData, so a default instance has no null
		/// members.
		/// </summary>
		public MatchResultData top_match_result_data = new MatchResultData();
		public MatchResultData bottom_match_result_data = new MatchResultData();
		public WbcOneMatchResultInfo()
		{
		}
		public WbcOneMatchResultInfo(uint schedule_id, WbcTeamInfo top_team, WbcTeamInfo bottom_team, MatchResultData top_match_result_data, MatchResultData bottom_match_result_data)
		{
			this.schedule_id = schedule_id;
			this.top_team = top_team;
			this.bottom_team = bottom_team;
			this.top_match_result_data = top_match_result_data;
			this.bottom_match_result_data = bottom_match_result_data;
		}

		/// <summary>
		/// All four reference fields are shared with n, and only schedule_id is an independent
		/// value.
		/// </summary>
		public WbcOneMatchResultInfo(WbcOneMatchResultInfo n)
		{
			this.schedule_id = n.schedule_id;
			this.top_team = n.top_team;
			this.bottom_team = n.bottom_team;
			this.top_match_result_data = n.top_match_result_data;
			this.bottom_match_result_data = n.bottom_match_result_data;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<WbcOneMatchResultInfo>(this, 4).Unescape().ToShiftJis());
		}
	}

	public sealed class WbcMatchResultInfo
	{
		public uint round_num;
		/// <summary>
		/// Both arrays start empty so the copy constructor can read their Length. The value
		/// constructor keeps the caller's arrays themselves.
		/// </summary>
		public WbcOneMatchSimpleResultInfo[] wbc_one_match_simple_result_info = new WbcOneMatchSimpleResultInfo[0];
		public WbcOneMatchResultInfo[] wbc_one_match_result_info = new WbcOneMatchResultInfo[0];
		public WbcMatchResultInfo()
		{
		}
		public WbcMatchResultInfo(uint round_num, WbcOneMatchSimpleResultInfo[] wbc_one_match_simple_result_info, WbcOneMatchResultInfo[] wbc_one_match_result_info)
		{
			this.round_num = round_num;
			this.wbc_one_match_simple_result_info = wbc_one_match_simple_result_info;
			this.wbc_one_match_result_info = wbc_one_match_result_info;
		}

		/// <summary>
		/// Each array gets a new slot array and a new per-match object in every slot. For example,
		/// a round with 4 simple results and 4 full results yields 8 new objects, yet they still
		/// point at the same WbcTeamInfo and MatchResultData instances as the source. A null array
		/// or a null slot throws NullReferenceException.
		/// </summary>
		public WbcMatchResultInfo(WbcMatchResultInfo n)
		{
			this.round_num = n.round_num;
			this.wbc_one_match_simple_result_info = new WbcOneMatchSimpleResultInfo[n.wbc_one_match_simple_result_info.Length];
			for (int i = 0; i < this.wbc_one_match_simple_result_info.Length; i++)
			{
				this.wbc_one_match_simple_result_info[i] = new WbcOneMatchSimpleResultInfo(n.wbc_one_match_simple_result_info[i]);
			}
			this.wbc_one_match_result_info = new WbcOneMatchResultInfo[n.wbc_one_match_result_info.Length];
			for (int i = 0; i < this.wbc_one_match_result_info.Length; i++)
			{
				this.wbc_one_match_result_info[i] = new WbcOneMatchResultInfo(n.wbc_one_match_result_info[i]);
			}
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<WbcMatchResultInfo>(this, 4).Unescape().ToShiftJis());
		}
	}
}
