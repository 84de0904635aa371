/*
 * Three change results, UP, KEEP and DOWN, returned by TeamRankUtility.CheckRankChange.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Common
{
	public enum ChangePattern
	{
		UP,
		KEEP,
		DOWN,
	}
}
