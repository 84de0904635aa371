using System.Linq;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// Both sides' results of one match with the two teams: what the results screen shows of a game.
	/// </summary>
	public sealed class OneMatchResultDataWithMst
	{
		/// <summary>
		/// A league match: the teams are the group's, found by their group index.
		/// </summary>
		public OneMatchResultDataWithMst(int topGroupIndex, int bottomGroupIndex, MatchResultData topResultData, MatchResultData bottomResultData)
			: this(MngGroupInfo.FindAtGroupIndex((uint)topGroupIndex), MngGroupInfo.FindAtGroupIndex((uint)bottomGroupIndex), topResultData, bottomResultData)
		{
		}

		/// <summary>
		/// A Platinum Cup match: the teams come with the result.
		/// </summary>
		public OneMatchResultDataWithMst(WbcOneMatchResultInfo info)
			: this(ToTeamData(info.top_team), ToTeamData(info.bottom_team), info.top_match_result_data, info.bottom_match_result_data)
		{
		}

		private OneMatchResultDataWithMst(NewTeamDataWithMst topTeamData, NewTeamDataWithMst bottomTeamData, MatchResultData topResultData, MatchResultData bottomResultData)
		{
			TopTeamData = topTeamData;
			BottomTeamData = bottomTeamData;
			TopResultData = new MatchResultDataWithMst(topResultData);
			BottomResultData = new MatchResultDataWithMst(bottomResultData);
		}

		private static NewTeamDataWithMst ToTeamData(WbcTeamInfo team)
		{
			return new NewTeamDataWithMst(new NewTeamData
			{
				idx = (byte)team.group_id,
				team_name = team.team_name,
				team_logo_id = team.team_logo,
				team_color_id = team.team_color,
				is_user = 1,
			});
		}

		public NewTeamDataWithMst TopTeamData { get; private set; }
		public NewTeamDataWithMst BottomTeamData { get; private set; }
		public MatchResultDataWithMst TopResultData { get; private set; }
		public MatchResultDataWithMst BottomResultData { get; private set; }

		/// <summary>
		/// The player's own side: the bottom when the bottom team is his, else the top.
		/// </summary>
		public MatchResultDataWithMst MyTeamResultData
		{
			get { return (BottomTeamData != null && BottomTeamData.GroupIndex == MngPlayerInfo.Idx) ? BottomResultData : TopResultData; }
		}

		private bool IsBottomWin { get { return TopResultData.RecordData.Score < BottomResultData.RecordData.Score; } }

		/// <summary>The winning side, the top one on a draw.</summary>
		private MatchResultDataWithMst WinResultData { get { return IsBottomWin ? BottomResultData : TopResultData; } }

		/// <summary>The last inning either side batted in.</summary>
		public int LastInning
		{
			get { return TopResultData.ScoreList.Concat(BottomResultData.ScoreList).Select(c => c.Inning).DefaultIfEmpty(0).Max(); }
		}

		public bool IsExtraGame { get { return 9 < LastInning; } }

		/// <summary>The bottom side won with runs in the last inning's bottom half.</summary>
		public bool IsWalkOff
		{
			get
			{
				int lastInning = LastInning;
				return IsBottomWin && BottomResultData.ScoreList.Any(c => c.Inning == lastInning && 0 < c.Score);
			}
		}

		/// <summary>The game ended after the top of the ninth: the leading bottom side did not bat in it.</summary>
		public bool IsEndTop9Inning
		{
			get { return LastInning == 9 && !BottomResultData.ScoreList.Any(c => c.Inning == 9); }
		}

		/// <summary>The winning side's first MVP candidate; 0 when it names none.</summary>
		public int MvpCardId
		{
			get { return (int)WinResultData.RecordData.MvpCardIdList.FirstOrDefault(); }
		}

		/// <summary>The MVP's position in this match; NONE for one who did not bat.</summary>
		public DEF_POSITION MvpDefPosition
		{
			get { return WinResultData.FindDefPosition((uint)MvpCardId); }
		}

		public MatchPitcherDataWithMst WinPitcherData { get { return FindPitcher(PITCHER_RESULT.WIN); } }
		public MatchPitcherDataWithMst LosePitcherData { get { return FindPitcher(PITCHER_RESULT.LOSE); } }
		public MatchPitcherDataWithMst SavePitcherData { get { return FindPitcher(PITCHER_RESULT.SAVE); } }

		private MatchPitcherDataWithMst FindPitcher(PITCHER_RESULT result)
		{
			return TopResultData.FindPitcher(result) ?? BottomResultData.FindPitcher(result);
		}
	}
}
