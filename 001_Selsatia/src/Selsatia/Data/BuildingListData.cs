using System.Collections.Generic;
using System.Linq;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Data
{
	/// <summary>
	/// 施設リストのデータ
	/// </summary>
	public class BuildingListData
	{
		BuildingListCategoryLineupScrollData mCategoryLineupScrollData = new BuildingListCategoryLineupScrollData();
		Dictionary<BUILDING_CATEGORY, List<BuildingLineupData>> mLineupData = new Dictionary<BUILDING_CATEGORY, List<BuildingLineupData>>();
		List<BUILDING_CATEGORY> mBuildingCategoryIndexList = new List<BUILDING_CATEGORY>();

		/// <summary>新着施設のカテゴリータイプ</summary>
		readonly List<BUILDING_CATEGORY> mNewArrivalBuildingCategoryList = new List<BUILDING_CATEGORY>();
		
		Dictionary<uint, int> mBuildingCountDictionary = new Dictionary<uint, int>();
		
		TownCharacterBaseData mTownCharaData = null;
		public BuildingListCategoryLineupScrollData CategoryLineupScrollData { get { return mCategoryLineupScrollData; } }
		public Dictionary<BUILDING_CATEGORY, List<BuildingLineupData>> LineupData { get { return mLineupData; } }
		public List<BUILDING_CATEGORY> BuildingCategoryIndexList { get { return mBuildingCategoryIndexList; } }
		public TownCharacterBaseData TownCharaData { get { return mTownCharaData; } }
		/// <summary>
		/// With no town character both values fall back to 1; the rate is the master rate negated.
		/// </summary>
		public float PriceDownNum { get { return mTownCharaData == null ? 1 : mTownCharaData.Mst.EffectNum; } }
		public float PriceDownRate { get { return mTownCharaData == null ? 1 : -mTownCharaData.Mst.EffectNumRate; } }
		public bool IsPriceDown { get { return mTownCharaData == null ? false : TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE == mTownCharaData.CharaEffectType; } }

		/// <summary>現在のカテゴリー</summary>
		public BUILDING_CATEGORY CurrentCategory { get; private set; }
		/// <summary>現在のカテゴリーの番号</summary>
		public int CurrentCategoryIndex { get; private set; }

		public void Init()
		{
			CurrentCategory = BUILDING_CATEGORY.SALE;
			CurrentCategoryIndex = 0;
			// Clearing the character makes the next lineup build use the price-down sort.
			SetTownCharaData(null);
			mCategoryLineupScrollData.Clear();
			mLineupData.Clear();
			mBuildingCategoryIndexList.Clear();
			mNewArrivalBuildingCategoryList.Clear();
			mBuildingCountDictionary.Clear();
		}

		public void SetCurrentCategoryIndex(int index)
		{
			CurrentCategoryIndex = index;
			CurrentCategory = GetCategory(index);
		}

		public BUILDING_CATEGORY GetCategory(int index)
		{
			// Index follows the order categories were added in SetBuildingLineupData.
			return mBuildingCategoryIndexList[index];
		}

		public BuildingLineupData GetCurrentCategoryData(int index)
		{
			// Throws if the lineup has not been built for the current category; an index past the
			// end returns null.
			List<BuildingLineupData> list = LineupData[CurrentCategory];
			if (list.Count <= index) return null;
			return list[index];
		}

		public void SetTownCharaData(TownCharacterBaseData data)
		{
			mTownCharaData = data;
		}

		public void SetTownCharaNone()
		{
			mTownCharaData = null;
		}
		
		/// <summary>
		/// 施設リスト用データセット
		/// </summary>
		public void SetBuildingLineupData()
		{
			mCategoryLineupScrollData.Clear();
			mBuildingCategoryIndexList.Clear();
			mLineupData.Clear();

			// This call order fixes the category index order used by GetCategory and
			// SetCurrentCategoryIndex.
			SetBuildingCategoryLineupData(BUILDING_CATEGORY.AMUSEMENT);
			SetBuildingCategoryLineupData(BUILDING_CATEGORY.SALE);
			SetBuildingCategoryLineupData(BUILDING_CATEGORY.PUBLIC);
			SetBuildingCategoryLineupData(BUILDING_CATEGORY.SERVICE);
			SetBuildingCategoryLineupData(BUILDING_CATEGORY.BASEBALL);
			SetBuildingCategoryLineupData(BUILDING_CATEGORY.EAT);
			
			// Counts are rebuilt with every lineup so they match the current town.
			SetBuildingCount();
		}

		/// <summary>
		/// 施設リストのカテゴリーごとに、購入済み、未購入で並び替える
		/// </summary>
		public void SetBuildingCategoryLineupData(BUILDING_CATEGORY category)
		{
			// Only master rows with IsShop == 1 appear in the list.
			IEnumerable<ClBuildingBaseMst> enumerable = ClBuildingBaseTable.Items.Where(c => c.BuildingCategory == category && c.IsShop == 1);
			List<BuildingLineupData> list = enumerable.Select(mst =>
			{
				// An owned building (HaveCount non-zero) is shown from inventory data, otherwise
				// from the master row.
				InventoryBuildingData inventoryData = MngMyTownData.InvBuildingDataList.Find(c => c.BuildingId == mst.BuildingId && c.HaveCount != 0);
				return inventoryData != null ? new BuildingLineupData(inventoryData) : new BuildingLineupData(mst);
			}).ToList();
			
			List<BuildingLineupData> categoryData = null;
			// Both sorts put true first for the lead key and buyable items, then unlimited, no
			// mission needed, lowest stadium level.
			if (mTownCharaData == null)
			{
				categoryData = list
					.OrderByDescending(c => c.IsPriceDown)
						.ThenByDescending(c => !c.IsNotBuy)
							.ThenBy(c => c.IsSetLimit)
								.ThenBy(c => c.IsNeedMissionClear)
									.ThenBy(c => c.NeedStadiumLevel)
										.ToList();
			}
			else
			{
				// With a town character, its recommended buildings replace price-down items as the
				// lead key.
				categoryData = list
					.OrderByDescending(c => mTownCharaData.RecommendBuildingDataList.Any(x => c.BuildingId == x.BuildingId))
						.ThenByDescending(c => !c.IsNotBuy)
							.ThenBy(c => c.IsSetLimit)
								.ThenBy(c => c.IsNeedMissionClear)
									.ThenBy(c => c.NeedStadiumLevel)
										.ToList();
			}
			
			// Dictionary.Add throws on a category already present, so each category may be added
			// once per clear.
			mLineupData.Add(category, categoryData);
			mBuildingCategoryIndexList.Add(category);
			mCategoryLineupScrollData.Add(category, mLineupData[category].Count);
		}

		#region 新着施設

		/// <summary>新着施設カテゴリ追加</summary>
		public void SetViewCategory(BUILDING_CATEGORY category)
		{
			// A category already in the list is not added again.
			if (IsDispOffCategory(category)) return;
			mNewArrivalBuildingCategoryList.Add(category);
		}

		/// <summary>表示OFFのカテゴリーかチェック</summary>
		private bool IsDispOffCategory(BUILDING_CATEGORY category)
		{
			return mNewArrivalBuildingCategoryList.Any(c => c == category);
		}

		/// <summary>表示OFFにする施設ID取得</summary>
		public uint[] GetDispOffBuildingIds()
		{
			// Buyable, new-arrival buildings in the categories added through SetViewCategory.
			return LineupData
				.Where(c => IsDispOffCategory(c.Key))
					.SelectMany(c => c.Value)
						.Where(c => c.IsBuy)
							.Where(c => MngBuildingListInfo.IsNewArrival(c.BuildingId))
								.Select(c => c.BuildingId)
									.ToArray();
		}

		/// <summary>新着施設のカテゴリーボタンの表示チェック</summary>
		public bool HasNewBuildingCategory(BUILDING_CATEGORY category)
		{
			// Throws if the category was never added by SetBuildingCategoryLineupData.
			return LineupData[category].Any(c => c.IsBuy && MngBuildingListInfo.IsNewArrival(c.BuildingId));
		}
		#endregion
		
		#region Building個数
		
		void SetBuildingCount()
		{
			mBuildingCountDictionary.Clear();
			MngMyTownData.BuildingDataList.ForEach(c =>
			{
				// Each id is counted once; ids [3, 3, 7] give {3: 2, 7: 1}.
				if (mBuildingCountDictionary.ContainsKey(c.BuildingId)) return;
				mBuildingCountDictionary.Add(c.BuildingId, MngMyTownData.BuildingDataList.Count(x => c.BuildingId == x.BuildingId));
			});
		}
		
		public int GetBuildingCount(uint buildingId)
		{
			// Ids with no placed building return 0.
			return SydeRel.DictionaryExtensions.GetOrDefault(mBuildingCountDictionary, buildingId, 0);
		}
		#endregion
	}
}
