/*
 * Holds one winning team's user index, team id and name copied from NewTeamData, plus its draft
 * rank and percent as passed in; nothing changes after construction.
 */
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DraftResult
{
	/// <summary>
	/// 当選チーム情報
	/// </summary>
	public class LotteryTeamInfo
	{
		public LotteryTeamInfo(NewTeamData teamData, DRAFT_RANK draftRank, int percent)
		{
			UserIdx = teamData.idx;
			TeamId = teamData.team_id;
			TeamName = teamData.team_name;
			DraftRank = draftRank;
			Percent = percent;
		}

		public byte UserIdx { get; private set; }

		public byte TeamId { get; private set; }

		public string TeamName { get; private set; }

		public DRAFT_RANK DraftRank { get; private set; }

		public int Percent { get; private set; }
	}
}
