/*
 * Gathers the range effects of one building by its id. All other-effect rows are merged into one
 * BuildingEffectData, and each town-character row becomes its own entry. EffectType gives the
 * town-character change precedence whenever any such entry exists. IsTarget uses that choice to
 * test a building either against the town-character target ids or against the other effect's ids
 * and categories.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	//******************************************************************************
	// 建物範囲効果データ
	//******************************************************************************
	public sealed class BuildingEffectDataList
	{
		/// その他データ
		private readonly BuildingEffectData mOtherData;
		/// タウンキャラデータ
		private readonly List<BuildingEffectData> mTownCharaDataList;

		//--------------------------------------------------------------
		// ■コンストラクタ
		//--------------------------------------------------------------
		public BuildingEffectDataList(uint buildingId)
		{
			// All other-effect rows for this building go into one object, which takes its type and
			// amount from the first row. With no rows found, it keeps default values.
			mOtherData = new BuildingEffectData(
				ClBuildingRangeEffectOtherTable.FindAllAtBaseBuildingId(
				ClBuildingRangeEffectOtherTable.Items, buildingId).ToList());

			var allMsts = ClBuildingRangeEffectTownCharaTable.Items;
			var mstbs = ClBuildingRangeEffectTownCharaTable.FindAllAtBaseBuildingId(allMsts, buildingId);

			// Each town-character row becomes its own entry, so a building with three rows gives
			// three entries, each with its own priority and next character.
			var townCharaDataList =	mstbs.Select(c => new BuildingEffectData(c)).ToList();
			mTownCharaDataList = townCharaDataList;
		}

		//--------------------------------------------------------------
		// ■効果のタイプ
		//--------------------------------------------------------------
		public BUILDING_RANGE_EFFECT_TYPE EffectType
		{ 
			// When both kinds of rows exist, the town-character change wins and the other effect's
			// type is not reported here. NONE can only come from the other data, because a
			// non-empty town-character list forces CHANGE_TOWN_CHARA.
			get { return 0 < mTownCharaDataList.Count ? BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA : mOtherData.EffectType; }
		}

		//--------------------------------------------------------------
		// ■その他データ
		//--------------------------------------------------------------
		public BuildingEffectData OtherData
		{
			get{ return mOtherData; }
		}

		//--------------------------------------------------------------
		// ■タウンキャラデータリスト
		//--------------------------------------------------------------
		public ReadOnlyCollection<BuildingEffectData> TownCharaDataList
		{
			get{ return mTownCharaDataList.AsReadOnly(); }
		}

		//--------------------------------------------------------------
		// ■指定した建物IDは効果対象か？
		//--------------------------------------------------------------
		public bool IsTarget(Users.BuildingBaseData buildingData)
		{
			// No effect type means no building is a target.
			if ( BUILDING_RANGE_EFFECT_TYPE.NONE == EffectType )
			{
				return false;
			}

			var buildingId = buildingData.BuildingId;
			var buildingCategory = buildingData.BuildingCategory;

			if (BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA == EffectType)
			{
				// Town-character effects match by building id only, and categories are not
				// consulted. A match in any one entry is enough.
				return mTownCharaDataList.Any(effectData =>
					effectData.TargetBuildingIdList.Any(id => id == buildingId));
			}

			// Otherwise the building matches by id or by category. For example, a building whose
			// id is not listed but whose category is listed still counts.
			return
				mOtherData.TargetBuildingIdList.Any(id => id == buildingId) ||
				mOtherData.TargetBuildingCategoryList.Any(category => category == buildingCategory);
		}

		//--------------------------------------------------------------
		// ■指定した建物IDは効果対象か？
		//--------------------------------------------------------------
		public bool IsTarget(ClBuildingBaseMst buildingData)
		{
			// Same test as the other overload, applied to a master row instead of a user building.
			if (BUILDING_RANGE_EFFECT_TYPE.NONE == EffectType)
			{
				return false;
			}

			var buildingId = buildingData.BuildingId;
			var buildingCategory = buildingData.BuildingCategory;

			if (BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA == EffectType)
			{
				return mTownCharaDataList.Any(effectData =>
					effectData.TargetBuildingIdList.Any(id => id == buildingId));
			}

			return
				mOtherData.TargetBuildingIdList.Any(id => id == buildingId) ||
				mOtherData.TargetBuildingCategoryList.Any(category => category == buildingCategory);
		}
	}
}
