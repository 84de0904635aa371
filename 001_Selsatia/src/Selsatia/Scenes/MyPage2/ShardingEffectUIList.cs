/*
 * Fills a building's effect range with identical base tiles and makes them pulse. Like the frame
 * list, it clamps the range to the settings and places tiles through the base class. It then
 * starts a looping tween whose value is applied as alpha to every cached tile, including tiles not
 * used in this pass.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using SydeRel;


namespace Selsatia.Scenes.MyPage2
{
	public class ShardingEffectUIList : ShardingSpriteUIList
	{
		/// <summary>
		/// The tween moves alpha linearly from 0.6 to 0.2 over 1 second, then back again.
		/// </summary>
		private readonly float FROM = 0.6f;
		private readonly float TO = 0.2f;
		private readonly float TIME = 1f;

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

			var rangeRow = (BuildingListSceneSettings.Effect_Range_X > data.RangeRow ? data.RangeRow : BuildingListSceneSettings.Effect_Range_X);
			var rangeCol = (BuildingListSceneSettings.Effect_Range_Y > data.RangeColumn ? data.RangeColumn : BuildingListSceneSettings.Effect_Range_Y);

			RangeForEach(data.Width, data.Height, rangeRow, rangeCol, (int x, int y) =>
			{
				var ui = Instantiate(mIndex++);
				InitSpriteUI(ui);
				var position = CalcPlacePosision(x, y, ui.DefaultWidth, ui.DefaultHeight, center);
				ui.SetLocalPosition(position.x, position.y);
			});

			// Starts a new tween on this object on each call that reaches this point.
			gameObject.iTweenValueTo(FROM, TO, TIME, iTween.EaseType.linear, iTween.LoopType.pingPong, (value) =>
			{
				mSpriteUIList.ForEach((c) =>
				{
					c.SetAlphaIfNotNull(value);
				});
			}, null);

			mSpriteUI.GameObject.SetActive(false);
		}

		protected void InitSpriteUI(SpriteUI spriteUI)
		{
			InitUI(spriteUI);
			spriteUI.SetSpriteName(AtlasConst.Town_Place_0001.range_effect_green_base);
			spriteUI.SetAlphaIfNotNull(1f);
			spriteUI.GlobalPositionZ = BuildingListSceneSettings.Effect_Range_Depth;
			spriteUI.MakePixelPerfect();
			// Scaling happens after MakePixelPerfect, so the native size is what gets multiplied.
			// For example, 64 at scale 0.5 becomes 32, with the result truncated to an int.
			spriteUI.Width = (int)(spriteUI.Width * mScale);
			spriteUI.Height = (int)(spriteUI.Height * mScale);
			// The tile stays hidden until the end of the frame, when the CoroutineUtils callback
			// shows it again.
			spriteUI.GameObject.SetActive(false);

			CoroutineUtils.CallWaitForEndOfFrame(() =>
			{
				spriteUI.GameObject.SetActive(true);
			});
		}

	}
}
