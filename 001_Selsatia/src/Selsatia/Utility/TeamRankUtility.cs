/*
 * Maps a team power value to its ClTeamPowerMst row and TEAM_RANK, and classifies the change
 * between two ranks or two power values.
 */
using UnityEngine;
using LordaNia;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Utility
{
	public static class TeamRankUtility
	{
		public static ClTeamPowerMst	GetMst( int value )
		{
			// Both bounds are inclusive; if ranges overlap, the first matching row in Items is
			// used.
			return	ClTeamPowerTable.Items.Find(
				c => c.PointMin<=value && value<=c.PointMax
			);
		}

		public static TEAM_RANK GetRank( int value )
		{
			var	mst = GetMst( value );
			// NONE when no row covers the value.
			return	mst==null ? TEAM_RANK.NONE : mst.TeamRank;
		}

		public static ChangePattern CheckRankChange( TEAM_RANK before, TEAM_RANK after )
		{
			return	((int)before).GetChangePattern( (int)after );
		}


		public static ChangePattern CheckRankChange( int before, int after )
		{
			// Values outside every range become NONE before the comparison.
			return	CheckRankChange( GetRank(before), GetRank(after) );
		}

	}
}
