/*
 * Switches the my page into the board-game view: it plays the transition out, moves the town
 * camera to the centre and scales it down to board size, and turns on the board-game scene only
 * once both camera tasks are done. The footer menu is closed right away, without waiting for the
 * camera.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Scenes.Sugoroku;
using Selsatia.Systems;
using Selsatia.Utility;
using Selsatia.Manager;

namespace Selsatia.Scenes.MyPage2
{
	public class SugorokuState : BaseState<MyPageScene>
	{
		public override void RegisterExtensions()
		{
        }

		public override void OnBegin()
		{
			var task = new MultiTask();
			
			That.SugorokuTransitionOut();
			
			//中央に移動
			task.Add(onEnded => That.TownCamera.StartMove(MyPageSettings.CenteringPos, onEnded));
			//すごろくサイズに縮小
			task.Add(onEnded => That.TownCamera.StartScaling(MyPageSettings.SugorokuTownScale, onEnded));
			
			task.Play(() =>
			{
				SugorokuScene.Instance.SetActiveIfNotNull(true);
			});
			FooterMenuManager.Close();
		}
	}
}
