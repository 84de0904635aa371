/*
 * Entering the END state reports completion to AdventureScene, which decides on teardown and runs
 * the callback.
 */
using UnityEngine;

using Selsatia.Common;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// 再生後のステート
	/// </summary>
	public class EndState : Selsatia.Systems.BaseState<AdventureScene>
	{
		public override void OnBegin()
		{
			AdventureScene.Completed();
		}
	}
}
