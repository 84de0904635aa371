/*
 * Defines a serializable, read-only row that links an id to a team rank and a pair of point
 * bounds, PointMin and PointMax. Values are set once through the four-argument constructor or
 * filled in by Unity serialization of the private fields.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class ClTeamPowerMst
	{
		[SerializeField]
		private int _id;
		[SerializeField]
		private TEAM_RANK _teamRank;
		[SerializeField]
		private int _pointMin;
		[SerializeField]
		private int _pointMax;

		public ClTeamPowerMst()
		{
		}

		public ClTeamPowerMst( int id, TEAM_RANK team_rank, int point_min, int point_max)
		{
			_id = id;
			_teamRank = team_rank;
			_pointMin = point_min;
			_pointMax = point_max;
		}

		public int Id
		{
			get{ return _id; }
		}

		public TEAM_RANK TeamRank
		{
			get{ return _teamRank; }
		}

		public int PointMin
		{
			get{ return _pointMin; }
		}

		public int PointMax
		{
			get{ return _pointMax; }
		}

		public override string ToString()
		{
			return SelsatiaUtils.ToLogString( this);
		}
	}
}
