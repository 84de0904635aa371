/*
 * In this scene, the R key opens RoadToGmDialog and the G key opens the GM rank-up test dialog.
 */
using UnityEngine;

using Selsatia.Common;

namespace Selsatia.Scenes.GMInfoScene
{
	public class GMInfoScene : SceneBase
	{
		private void Update()
		{
			if (Input.GetKeyDown(KeyCode.R))
			{
				RoadToGmDialog.Open();
			}
			if (Input.GetKeyDown(KeyCode.G))
			{
				GMRankUpDialog.OpenTest();
			}
		}
	}
}
