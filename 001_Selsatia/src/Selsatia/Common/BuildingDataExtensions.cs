/*
 * Helpers over building data and building master lists: loading the product icon atlas, finding
 * sprite settings by category and level, and picking a recommended building. The searches return
 * null rather than throw when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common.Users;
using LordaNia;
using BuildingBaseData = Selsatia.Common.Users.BuildingBaseData;

namespace Selsatia.Common
{
	/// <summary>
	/// 建物データ・建物マスターの一覧の操作
	/// </summary>
	public static class BuildingDataExtensions
	{
		/// <summary>生産物アイコンのアトラス (FrontUI) をロードして、生産物の種類のスプライト名と渡す</summary>
		public static void LoadProductIconUIAtlas(this BuildingBaseData self, Action<UIAtlas, string> onLoaded)
		{
			MyTownCommon.LoadUIAtlas(AtlasConst.FrontUI.ATLAS_NAME, atlas =>
			{
				onLoaded.Call(atlas, self.ProductType.ToProductIconSpriteName());
			});
		}

		/// <summary>カテゴリとレベルの建物のスプライト設定 (無ければ null)</summary>
		public static ClBuildingSpriteSettingsMst FindClBuildingSpriteSettingsMst(this IList<ClBuildingBaseMst> self, BUILDING_CATEGORY category, uint lv)
		{
			// When several rows share the category and level, the first in list order is used.
			var mst = self.FirstOrDefault(c => c.BuildingCategory == category && c.Lv == lv);
			return mst == null ? null : ClBuildingSpriteSettingsTable.Find(mst.BuildingId);
		}

		/// <summary>建物IDの配列</summary>
		public static uint[] ToBuildingIdList(this IList<ClBuildingBaseMst> self)
		{
			return self.Select(c => c.BuildingId).ToArray();
		}

		/// <summary>
		/// おすすめの建物: 今買える建物のうち建物ポイントが一番高いもの (同じなら並び順の先)。無ければ null
		/// </summary>
		public static ClBuildingBaseMst FindRecommendBuildingData(this IList<ClBuildingBaseMst> self, bool checkHistory = false)
		{
			// OrderByDescending is stable and ThenBy breaks ties. Rows with points 10 and SortId
			// 5, points 10 and SortId 2, and points 8 give the row with SortId 2.
			return self.Where(c => c.CanBuyBuilding(checkHistory))
				.OrderByDescending(c => c.BuildingPoint)
				.ThenBy(c => c.SortId)
				.FirstOrDefault();
		}
	}
}
