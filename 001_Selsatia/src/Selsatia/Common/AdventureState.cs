/*
 * Adventure states; the comments mark PLAY as running and END as end processing.
 */
using UnityEngine;

namespace Selsatia.Common
{
	public enum AdventureState
	{
		NONE,
		PLAY,	//プレイ中
		END,	//終了処理中
	}
}
