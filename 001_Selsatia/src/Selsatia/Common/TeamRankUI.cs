using System;
using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// The rank icon of a team: the rank given, or the rank whose power range holds the power given.
	/// </summary>
	[Serializable]
	public class TeamRankUI : SpriteUI
	{
		public TeamRankUI()
		{
		}

		public void SetTeamRank(TEAM_RANK rank)
		{
			SetSpriteName(rank.ToSpriteName());
		}

		public void SetTeamPower(long power)
		{
			var mst = ClTeamPowerTable.Items.FirstOrDefault(c => c.PointMin <= power && power <= c.PointMax);
			SetTeamRank(mst == null ? TEAM_RANK.NONE : mst.TeamRank);
		}
	}
}
