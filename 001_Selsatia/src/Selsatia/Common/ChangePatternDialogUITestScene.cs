/*
 * Test scene that requests the pool building list on load. On each Space key press, it opens the
 * pattern dialog for a random building whose range effect type equals the mType chosen in the
 * inspector.
 */
using UnityEngine;
using Selsatia.Common.Users;
using SydeRel;
using Selsatia.Scenes;

namespace Selsatia.Common
{
	public sealed class ChangePatternDialogUITestScene : SceneBase
	{
		[SerializeField]
		private BUILDING_RANGE_EFFECT_TYPE mType;

		protected override void DoLoadContent()
		{
			MngMyTownData.SendGetPoolBuildingDataList(() => { });
		}

		protected override void DoUpdate()
		{
			if (Input.GetKeyDown(KeyCode.Space))
			{
				var buildingBaseData = MngMyTownData.BuildingDataList.FindAll(c => c.EffectDataList.EffectType == mType).ElementAtRandom();
				ChangePatternDialogUI.Open(buildingBaseData);
			}
		}
	}
}
