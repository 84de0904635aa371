using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// Ways to earn draft points. Values are implicit from WIN = 0.
    /// </summary>
    public enum DraftPointGetType
    {
        WIN,				// 勝利
		DRAW,				// 引分
		LOSE,				// 負け
		STRAIGHT_WIN,		// 連勝
		SHUTOUT,			// 完封勝利
		HAMMERING,			// 破壊試合
		CYCLE_HIT,			// サイクルヒット
		PERFECT_GAME,		// 完全試合
    }
}
