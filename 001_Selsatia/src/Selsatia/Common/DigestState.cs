/*
 * Digest states in order from CREATE_UI and LOAD through PLAY and RESULT to END.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public enum DigestState
	{
		CREATE_UI,
		LOAD,
		PICKUP_GAME,
		VS,
		SCORE_BOARD,
		INNING,
		PLAY,
		RESULT,
		END,
	}
}
