/*
 * Test scene that, once its content loads, requests member list scene data with an empty callback
 * and does nothing each frame.
 */
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	public sealed class OtherTeamInfoDialogTestScene : Selsatia.Scenes.SceneBase
	{
		protected override void DoLoadContent()
		{
			MngMemberData.SendGetMemberListSceneData(delegate
			{
			});
		}

		protected override void DoUpdate()
		{
		}
	}
}
