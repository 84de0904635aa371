using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// The fielding positions of a character record, as PitcherProperManager does for pitching
	/// roles: the top position is the one ranked S (the highest rank); the sub positions are those
	/// ranked C or better but below S.
	/// </summary>
	public static class DefencePositionManager
	{
		/// <summary>The rank of the top position.</summary>
		private const RANK mPOSITION_MAX = RANK.S;

		private static readonly Dictionary<DEF_POSITION, Func<ClNewCharacterMst, RANK>> mValueTable = new Dictionary<DEF_POSITION, Func<ClNewCharacterMst, RANK>>
		{
			{ DEF_POSITION.NO_1_PITCHER, c => c.Pitcher },
			{ DEF_POSITION.NO_2_CATCHER, c => c.Catcher },
			{ DEF_POSITION.NO_3_FIRST, c => c.FirstBaseman },
			{ DEF_POSITION.NO_4_SECOND, c => c.SecondBaseman },
			{ DEF_POSITION.NO_5_THIRD, c => c.ThirdBaseman },
			{ DEF_POSITION.NO_6_SHORT, c => c.Shortstop },
			{ DEF_POSITION.NO_7_LEFT, c => c.LeftFielder },
			{ DEF_POSITION.NO_8_CENTER, c => c.CenterFielder },
			{ DEF_POSITION.NO_9_RIGHT, c => c.RightFielder },
		};

		/// <summary>The position ranked S (the last one in table order if several are); NONE when none is.</summary>
		public static DEF_POSITION GetTopType(this ClNewCharacterMst mst)
		{
			var ret = DEF_POSITION.NONE;
			foreach (var pair in mValueTable)
			{
				if (pair.Value(mst) == mPOSITION_MAX)
				{
					ret = pair.Key;
				}
			}
			return ret;
		}

		/// <summary>The positions ranked C or better, other than the top one.</summary>
		public static DEF_POSITION[] GetSubType(this ClNewCharacterMst mst)
		{
			return mValueTable
				.Where(pair => pair.Value(mst) != mPOSITION_MAX && pair.Value(mst) >= RANK.C)
				.Select(pair => pair.Key)
				.ToArray();
		}
	}
}
