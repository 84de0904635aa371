/*
 * Gives My Page state extensions shortcut access to the town data held by MngMyTownData, and loads
 * the front UI atlas for the collapse icon. Each property reads MngMyTownData again on every
 * access and stores nothing. The atlas path is looked up by name and then loaded asynchronously.
 */
namespace Selsatia.Scenes.MyPage2
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using Selsatia.Manager;
	using Selsatia.Systems;
	using SydeRel;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// 基底クラス.
	/// </summary>
	public class BaseStateExtension : StateExtension<MyPageScene>
	{
		/// <summary>
		/// 球場情報.
		/// </summary>
		protected StadiumInfo StadiumInfo
		{
			get { return MngMyTownData.StadiumInfo; }
		}

		/// <summary>
		/// 効果エリア情報.
		/// </summary>
		protected PlaceInfo PlaceInfo
		{
			get { return MngMyTownData.PlaceInfo; }
		}

		/// <summary>
		/// 道情報.
		/// </summary>
		protected RoadInfo RoadInfo
		{
			get { return MngMyTownData.RoadInfo; }
		}

		/// <summary>
		/// 建物リスト.
		/// </summary>
		protected List<BuildingBaseData> MainAreaBuildingDataList
		{
			get { return MngMyTownData.MainAreaBuildingDataList; }
		}

		protected void LoadCollapseIconUIAtlas(bool isBuff, Action<UIAtlas, string> onLoaded) {
			// リソースに登録されているAtlasのパスを取得
			string path = AtlasPathTable.Find(AtlasConst.FrontUI.ATLAS_NAME);

			string spriteName = isBuff ? AtlasConst.FrontUI.town_icon_building_destruction : AtlasConst.FrontUI.town_icon_building_destruction;

			// The load finishes asynchronously, so callers get the atlas only inside onLoaded,
			// together with the sprite name chosen above.
			AtlasManager.Load(path, (uiAtlas) => {
				onLoaded.Call(uiAtlas, spriteName);
			});
		}
	}
}
