/*
 * Shared helpers for the town screens. They resolve a building's or item's sprite setting to an
 * atlas path and load that atlas asynchronously, size building sprites in the rotate dialog, price
 * discounted buildings and count limited balloons. Atlas loading goes from the sprite setting to
 * AtlasPathTable and then to AtlasManager, and the callback receives the loaded atlas together
 * with the sprite name to show.
 */
using System;
using System.Linq;
using SydeRel;
using Selsatia.Data;
using Selsatia.Common.Users;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using LordaNia;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Common
{
	public static class MyTownCommon
	{
		//******************************************************************************
		// ■建物画像アトラスをロード
		//******************************************************************************
		public static void LoadUIAtlas(BuildingBaseData buildingData, Action<UIAtlas, string> onLoaded = null)
		{
			// The sprite setting supplies both the atlas name to load and the sprite name that is
			// passed to the callback.
			var spriteData = FindBuildingSpriteSetting(buildingData);
			var atlasPath = AtlasPathTable.Find(spriteData.AtlasName);

			AtlasManager.Load(atlasPath, (atlas) =>
			{
				// spriteData is captured by the lambda, so the sprite name is read when the load
				// completes.
				onLoaded.Call(atlas, spriteData.SpriteName);
			});
		}

		//******************************************************************************
		// ■共通アトラスをロード
		//******************************************************************************
		public static void LoadUIAtlas(string atlasName, Action<UIAtlas> onLoaded = null)
		{
			var atlasPath = AtlasPathTable.Find(atlasName);

			AtlasManager.Load(atlasPath, (atlas) =>
			{
				onLoaded.Call(atlas);
			});
		}

		public static void LoadUIAtlasFromItemData(IItemData itemData, Action<UIAtlas, string> onLoaded = null)
		{
			// Items carry their own atlas and sprite names, so no sprite setting lookup is needed;
			// this reuses the atlas-name overload.
			LoadUIAtlas(itemData.AtlasName, (atlas) =>
			{
				onLoaded.Call(atlas, itemData.SpriteName);
			});
		}

		//******************************************************************************
		// ■建物スプライト設定を検索
		//******************************************************************************
		public static ClBuildingSpriteSettingsMst FindBuildingSpriteSetting(BuildingBaseData buildingData)
		{
			return ClBuildingSpriteSettingsTable.Find(buildingData.BuildingId);
		}

		public static ClBuildingSpriteSettingsMst FindBuildingSpriteSetting(ItemDataWithMst itemData)
		{
			// The item argument is not read, so every call returns the setting for the same fixed
			// building id.
			return ClBuildingSpriteSettingsTable.Find(1011);
		}

		//******************************************************************************
		// ■建物スプライト設定を検索
		//******************************************************************************
		public static string FindBuildingUIAtlasPath(BuildingBaseData buildingData)
		{
			// Follows the same lookup chain as LoadUIAtlas but returns the path without loading
			// anything.
			var spriteData = FindBuildingSpriteSetting(buildingData);
			var atlasPath = AtlasPathTable.Find(spriteData.AtlasName);

			return atlasPath;
		}

		//******************************************************************************
		// ■回転ダイアログで使用する建物画像のスケールを取得
		//******************************************************************************
		public static float GetBuildingScaleOfDialog(BuildingBaseData buildingData)
		{
			var target = MyPageSettings.BuildingScaleOfDialog_Large_Target;
			// A building counts as large when either side reaches the target. For example, with a
			// target of 3, a 3x1 building uses the large scale.
			var isLarge = target <= buildingData.Width || target <= buildingData.Height;
			var scale = isLarge ? MyPageSettings.BuildingScaleOfDialog_Large : MyPageSettings.BuildingScaleOfDialog;

			return scale;
		}

		//******************************************************************************
		// ■回転ダイアログで使用する建物画像をセットする
		//******************************************************************************
		public static void SetBuildingScaleOfDialog(BuildingBaseData buildingData, SpriteUI spriteUI)
		{
			// Pixel-perfect sizing runs first so the sprite starts at its native size; the dialog
			// scale is then applied on top of it.
			spriteUI.MakePixelPerfect();
			var scale = GetBuildingScaleOfDialog(buildingData);
			spriteUI.GameObject.SetLocalScale(scale, scale);
		}

		//******************************************************************************
		// ■値下げのドラフトポイントを取得
		//******************************************************************************
		public static uint GetPriceDownCost(ClBuildingBaseMst mst)
		{
			// Buy cost times the current rate, truncated by the cast. For example, 1000 at 0.8
			// gives 800, and 999 at 0.5 gives 499.
			return (uint)(mst.BuyCost * GameData.SceneData.BuildingListData.PriceDownRate);
		}

		//******************************************************************************
		// ■限定バルーンは表示可能するか？
		//******************************************************************************
		public static bool IsDispLimitBalloon()
		{
			// Only lottery balloons that can currently be shown are counted.
			var list = MngTownCharaInfo.List.FindAll(c => c.IsLotteryBalloon);
			var count = list.Count(c => c.CanDispBalloon);

			// True when that count is at or above Disp_Max.
			return count >= TownBalloonSettings.Disp_Max;
		}
	}
}
