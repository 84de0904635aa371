/*
 * Represents one building as offered for purchase or placement. It is built either from a master
 * row, with nothing owned, or from an inventory entry, with owned stock. Production figures come
 * from the product master when the building is of product type; otherwise they come from a
 * zero-valued product row of type NONE. The purchase checks combine the buildings already placed
 * in the town, draft points, stadium level, missions and the current price-down campaign, and
 * IsNotBuy is true when any one of them blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common.Users
{
	//******************************************************************************
	// 建物ラインナップデータ
	//******************************************************************************
	public sealed class BuildingLineupData : BuildingBaseData
	{
		/// 所持数（自分が持ってる建物なら、自分の所持数。他人の住宅なら、１を表す）
		private readonly uint mHaveCount;
		/// 生産建物MST
		private readonly ClProductBuildingMst mProductBuildingMst;

		/// 生産する建物か？
		private bool mIsProduct = true;

		//**********************************************************
		// ■ コンストラクタ
		//**********************************************************
		public BuildingLineupData(ClBuildingBaseMst mst)
			: base(new LordaNia.BuildingBaseData
		{ 
			building_id = mst.BuildingId,
		})
		{
			// Nothing is owned when the object is built from a master row, so IsNotEnoughBuyCost
			// always compares points with the cost.
			mHaveCount = 0;
			mProductBuildingMst = ClProductBuildingTable.Find(mst.BuildingId);

			// Needs both a product row and the PRODUCT building type. Otherwise a zero-valued row
			// of type NONE is used, so the production properties never read a null row.
			if (mProductBuildingMst == null || mst.BuildingType != BUILDING_TYPE.PRODUCT)
			{
				mIsProduct = false;
				mProductBuildingMst = new ClProductBuildingMst(mst.BuildingId, PRODUCT_TYPE.NONE, 0, 0, 0);
			}
		}

		//**********************************************************
		// ■ コンストラクタ
		//**********************************************************
		public BuildingLineupData(InventoryBuildingData data)
			: base(new LordaNia.BuildingBaseData
		{ 
			building_unique_id = data.BuildingUniqueId,
			building_id = data.BuildingId,
			area_id = data.AreaId,
		})
		{
			// The count comes from the inventory entry. A nonzero count skips the draft point
			// check in IsNotEnoughBuyCost.
			mHaveCount = data.HaveCount;
			mProductBuildingMst = ClProductBuildingTable.Find(data.BuildingId);

			if (mProductBuildingMst == null || data.BuildingType != BUILDING_TYPE.PRODUCT)
			{
				mIsProduct = false;
				mProductBuildingMst = new ClProductBuildingMst(data.BuildingId, PRODUCT_TYPE.NONE, 0, 0, 0);
			}
		}

		//**********************************************************
		// ■ 所持数
		//**********************************************************
		public uint HaveCount
		{
			get { return mHaveCount; }
		}

		//**********************************************************
		// ■ 生産建物か？
		//**********************************************************
		public bool IsProduct
		{
			get { return mIsProduct; }
		}

		//**********************************************************
		// ■指定数以上建てられないか？
		//**********************************************************
		public bool IsSetLimit
		{
			get
			{
				// Buildings without a placement limit are never blocked here.
				if (!IsSetLimitNum)
				{
					return false;
				}

				// Counts the placed buildings that share this id. For example, a limit of 2 with 2
				// already placed blocks another purchase.
				return SetLimitNum <= MngMyTownData.BuildingDataList.Count(c => c.BuildingId == BuildingId);
			}
		}

		//**********************************************************
		// ■ドラフトが足りない
		//**********************************************************
		public bool IsNotEnoughBuyCost
		{
			get
			{
				// Owned stock skips the point check. Otherwise the cost is compared through
				// BuyCost, so any discount is already applied.
				return 0 == HaveCount && MngDraftPoint.Value < BuyCost;
			}
		}

		//**********************************************************
		// ■スタジアムレベルが足りない
		//**********************************************************
		public bool IsNotEnoughStadiumLevel
		{
			get { return MngMyTownData.StadiumInfo.Level < NeedStadiumLevel; }
		}

		//**********************************************************
		// ■ミッションクリアしてない
		//**********************************************************
		public bool IsNotMIssionClear
		{
			get
			{
				// Only buildings that need a mission can be blocked here.
				if (!IsNeedMissionClear)
				{
					return false;
				}

				var missionData = MngMissionData.List.Find(c => c.MissionId == NeedMissionId);

				// A mission missing from the list blocks the purchase, and so does one whose
				// reward has not been received.
				return null == missionData || missionData.IsNotRecvReward;
			}
		}

		//**********************************************************
		// ■購入可能か？
		//**********************************************************
		public bool IsBuy
		{
			get { return !IsNotBuy; }
		}

		//**********************************************************
		// ■購入不可能か？
		//**********************************************************
		public bool IsNotBuy
		{
			// Any single reason blocks the purchase; IsNowArrowBuilding comes from the base class.
			get { return IsSetLimit || IsNotEnoughBuyCost || IsNotEnoughStadiumLevel || IsNowArrowBuilding || IsNotMIssionClear; }
		}

		//**********************************************************
		// ■購入金額（ドラフトポイント）
		//**********************************************************
		public override uint BuyCost 
		{
			get
			{
				// The discounted cost is truncated by the cast; for example, 1200 at 0.75 gives
				// 900.
				return !IsPriceDown ? base.BuyCost : (uint)(base.BuyCost * GameData.SceneData.BuildingListData.PriceDownRate);
			}
		}

		//**********************************************************
		// ■値下げ可能か？
		//**********************************************************
		public bool IsPriceDown
		{
			get
			{
				// The discount applies only during a price-down, and only to buildings the current
				// town character recommends.
				if (!GameData.SceneData.BuildingListData.IsPriceDown)
				{
					return false;
				}

				var townCharaData = GameData.SceneData.BuildingListData.TownCharaData;

				var isMatch = townCharaData.RecommendBuildingDataList.Any(c =>
					c.BuildingId == BuildingId);

				return isMatch;
			}
		}

		//**********************************************************
		// ■新着データか
		//**********************************************************
		public bool IsNew
		{
			get { return MngBuildingListInfo.IsNewArrival(BuildingId); }
		}

		//========================================================
		// ■生産間隔時間
		//========================================================
		public override TimeSpan ProductIntervalTime
		{
			// ProductTime is read as seconds, so 3600 gives one hour.
			get { return TimeSpan.FromSeconds(mProductBuildingMst.ProductTime); }
		}

		//========================================================
		// ■生産種別
		//========================================================
		public override PRODUCT_TYPE ProductType
		{
			get { return mProductBuildingMst.ProductType; }
		}

		//========================================================
		// ■1生産で得られる数
		//========================================================
		public override uint ProductAmount
		{
			get { return mProductBuildingMst.ProductAmount; }
		}
	}
}
