/*
 * Lays out the tiles that outline a building's effect range, and each tile picks an edge, corner
 * or center sprite from its grid position. When the building has no effect, UpdateUI hides the
 * template and stops. Otherwise it clamps the range to the scene settings and walks the grid
 * through the base class, reusing or cloning a tile for each cell. It places each tile relative to
 * the footprint's center and nudges some by a pixel. Last, it hides the template and rotates the
 * whole list.
 */
using UnityEngine;
using System;
using Selsatia.Common.Settings;
using Selsatia.Common;
using SydeRel;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.MyPage2
{
	public class ShardingEffectFrameUIList : ShardingSpriteUIList
	{
		public override void UpdateUI(BuildingBaseData data, float scale)
		{
			if(!data.HaveEffect)
			{
				mSpriteUI.GameObject.SetActive(false);
				return;
			}
			mSpriteUI.GameObject.SetActive(true);
			mScale = scale;
			var center = CalcCenterPosition(data);

			// Takes the smaller of the building's range and the setting. For example, a RangeRow
			// of 5 with Effect_Range_X of 3 gives 3.
			var rangeRow = (BuildingListSceneSettings.Effect_Range_X > data.RangeRow ? data.RangeRow : BuildingListSceneSettings.Effect_Range_X);
			var rangeCol = (BuildingListSceneSettings.Effect_Range_Y > data.RangeColumn ? data.RangeColumn : BuildingListSceneSettings.Effect_Range_Y);

			RangeForEach(data.Width, data.Height, rangeRow, rangeCol, (int x, int y) =>
			{
				// mIndex counts the tiles used in this pass, and Clear resets it so that later
				// passes reuse tiles instead of cloning new ones.
				var ui = Instantiate(mIndex++);
				var position = CalcPlacePosision(x, y, ui.DefaultWidth, ui.DefaultHeight, center);
				var type = GetRangeEffectGroundType(x, y, data.Width, data.Height, rangeRow, rangeCol);
				InitSpriteUI(ui, type);
				ui.SetLocalPosition(position.x, position.y);

				//微調整
				switch (type)
				{
					case RangeEffectGroundType.TOP_LEFT:
						ui.AddLocalPosition(0f, 0f);
						break;
					case RangeEffectGroundType.TOP:
						ui.AddLocalPosition(0f, 1f);
						break;
					case RangeEffectGroundType.TOP_RIGHT:
						ui.AddLocalPosition(0f, 1f);
						break;
					case RangeEffectGroundType.LEFT:
						ui.AddLocalPosition(1f, 0f);
						break;
					case RangeEffectGroundType.CENTER:
						ui.AddLocalPosition(0f, 0f);
						break;
					case RangeEffectGroundType.RIGHT:
						ui.AddLocalPosition(-1f, 0f);
						break;
					case RangeEffectGroundType.BOTTOM_LEFT:
						ui.AddLocalPosition(0f, 0f);
						break;
					case RangeEffectGroundType.BOTTOM:
						ui.AddLocalPosition(0f, 0f);
						break;
					case RangeEffectGroundType.BOTTOM_RIGHT:
						ui.AddLocalPosition(0f, 0f);
						break;
				}
			});
			// Hides the template sprite that the tiles were cloned from.
			mSpriteUI.GameObject.SetActive(false);

			gameObject.SetEulerAngleZ(BuildingListSceneSettings.Effect_Angle);
		}

		protected void InitSpriteUI(SpriteUI spriteUI, RangeEffectGroundType type)
		{
			InitUI(spriteUI);
			// Builds the sprite name from the enum name in lower case, so TOP_LEFT gives
			// range_effect_green_top_left.
			spriteUI.SetSpriteName("range_effect_green_" + type.ToString().ToLower());
			spriteUI.GlobalPositionZ = BuildingListSceneSettings.Effect_Range_Depth;
			spriteUI.MakePixelPerfect();
		}

	}
}
