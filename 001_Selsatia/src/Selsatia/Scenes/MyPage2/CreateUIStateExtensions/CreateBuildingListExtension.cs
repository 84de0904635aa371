/*
 * Creates the building list scene, then resets the digest's current scene to MyPage before it
 * reports completion through onEnded.
 */
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
	using Selsatia.Common;
	using Selsatia.Scenes.BuildingList;
	using SydeRel;
	using System;

	public class CreateBuildingListExtension : CreateUIStateExtension
	{
		protected override void OnBegin(Action onEnded)
		{
			BuildingListScene.Create(That, () => {
				DigestManager.SetCurrentSceneName(SceneName.MyPage);
				onEnded.Call();
			});
		}
	}
}
