/*
 * Draws a building's range preview: the building sprite, its ground squares, its effect squares
 * and the effect frame. UpdateUI loads the sprite atlas through a callback and builds the three
 * square lists, each with its own scale from the building list settings. Clear empties the three
 * lists but leaves the sprite as it is.
 */
using UnityEngine;
using Selsatia.Common;
using SydeRel;
using Selsatia.Common.Users;
using LordaNia;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Scenes.MyPage2
{
	public class BuildingRangeEffectUI : CachableMonoBehaviour
	{
		[LabelAttribute("施設画像")]
		[SerializeField]
		private SpriteUI mBuildingUI;

		[LabelAttribute("地面")]
		[SerializeField]
		private ShardingPlaceUIList mPlaceUIList;

		[LabelAttribute("影響範囲")]
		[SerializeField]
		private ShardingEffectUIList mEffectUIList;

		[LabelAttribute("影響範囲枠")]
		[SerializeField]
		private ShardingEffectFrameUIList mEffectFrameUIList;

		public void UpdateUI(BuildingBaseData data)
		{
			//建物テクスチャを読み込み位置調整
			MyTownCommon.LoadUIAtlas(data, (atlas, spriteName) =>
			{
				mBuildingUI.Atlas = atlas;
				mBuildingUI.SetSpriteName(spriteName);
				// Pixel-perfect sizing comes first, so the scale below multiplies the sprite's
				// native size; with a scale of 1.5, a sprite 100 px wide becomes 150.
				mBuildingUI.MakePixelPerfect();

				var buildingSpriteSettings = ClBuildingSpriteSettingsTable.Find(data.BuildingId);
				// The per-building offset comes from the sprite settings table, looked up by
				// building ID.
				var offset = new Vector2(buildingSpriteSettings.OfsXpos, buildingSpriteSettings.OfsYpos);
				mBuildingUI.SetLocalPosition(offset.x, offset.y);

				//ダイアログの見え方上小さいので拡大する
				mBuildingUI.Width  = (int)(mBuildingUI.Width  * Selsatia.Common.Settings.BuildingListSceneSettings.Building_Scale);
				mBuildingUI.Height = (int)(mBuildingUI.Height * Selsatia.Common.Settings.BuildingListSceneSettings.Building_Scale);
			});

			//場UI
			mPlaceUIList.UpdateUI(data, Selsatia.Common.Settings.BuildingListSceneSettings.Place_Scale);

			//効果地面マスUI
			mEffectUIList.UpdateUI(data, Selsatia.Common.Settings.BuildingListSceneSettings.Effect_Scale);

			//効果枠UI
			mEffectFrameUIList.UpdateUI(data, Selsatia.Common.Settings.BuildingListSceneSettings.Effect_Range_Scale);
		}

		public void Clear()
		{
			mPlaceUIList.Clear();
			mEffectUIList.Clear();
			mEffectFrameUIList.Clear();
		}
	}
}
