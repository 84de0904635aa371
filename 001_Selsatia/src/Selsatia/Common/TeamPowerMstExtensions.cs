using System.Collections.Generic;
using LordaNia;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>Looks up the team power row whose point range holds a team power.</summary>
	public static class TeamPowerMstExtensions
	{
		/// <summary>The first row with PointMin &lt;= teamPower &lt;= PointMax; null when none holds it.</summary>
		public static ClTeamPowerMst FindAtTeamPower(this IList<ClTeamPowerMst> self, int teamPower)
		{
			return self.Find(c => c.PointMin <= teamPower && teamPower <= c.PointMax);
		}
	}
}
