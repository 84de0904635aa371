/*
 * Game outcomes WIN, DRAW and LOSE, with NONE at zero.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
	public enum GameResultType
	{
		NONE,
		WIN,
		DRAW,
		LOSE,
	}
}
