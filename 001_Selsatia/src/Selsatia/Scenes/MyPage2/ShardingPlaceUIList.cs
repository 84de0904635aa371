/*
 * Places one empty-slot sprite on every cell of the building's footprint and on a margin of
 * RANGE_MIN cells around it, shifted by offsets from the scene settings. It uses the same pattern
 * as the other lists: reuse cached tiles by mIndex, then hide the template.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Common.Settings;


namespace Selsatia.Scenes.MyPage2
{
	public class ShardingPlaceUIList : ShardingSpriteUIList 
	{
		private readonly float OFFSET = 7f;

		public override void UpdateUI(BuildingBaseData data, float scale)
		{
			mSpriteUI.GameObject.SetActive(true);
			mScale = scale;
			var center = CalcCenterPosition(data);

			// With RANGE_MIN at 2, a 2x2 building walks x and y from -1 through 4, which gives 36
			// tiles.
			RangeForEach(data.Width, data.Height, RANGE_MIN, RANGE_MIN, (int x, int y) =>
			{
				var ui = Instantiate(mIndex++);
				InitSpriteUI(ui);
				var position = CalcPlacePosision(x, y, ui.DefaultWidth, ui.DefaultHeight, center);
				// Operator precedence makes the x shift equal x plus twice Effect_Offset, and the
				// y shift equal y plus Effect_Offset. Each shift then has the matching component
				// of Effect_Offset_V subtracted.
				ui.SetLocalPosition(position.x + (x + 1f * BuildingListSceneSettings.Effect_Offset * 2f) - BuildingListSceneSettings.Effect_Offset_V.x, position.y + (y + 1f * BuildingListSceneSettings.Effect_Offset) - BuildingListSceneSettings.Effect_Offset_V.y);
			});

			mSpriteUI.GameObject.SetActive(false);
		}

		protected void InitSpriteUI(SpriteUI spriteUI)
		{
			InitUI(spriteUI);
			spriteUI.SetSpriteName(AtlasConst.Town_Place_0001.Place_empty_building_detail);
			spriteUI.SetAlphaIfNotNull(1f);
			spriteUI.GlobalPositionZ = BuildingListSceneSettings.Place_Depth;
			spriteUI.MakePixelPerfect();
			spriteUI.Width = (int)(spriteUI.Width * mScale);
			spriteUI.Height = (int)(spriteUI.Height * mScale);
			spriteUI.GameObject.SetActive(false);

			CoroutineUtils.CallWaitForEndOfFrame(() =>
			{
				spriteUI.GameObject.SetActive(true);
			});
		}
	}
}
