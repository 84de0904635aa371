/*
 * Building data for a building that accumulates output, pairing the base data with a pool record
 * that holds the stored amount. It can be built from a server record, from any building data, or
 * from another instance. The building-data path copies that building's product type and pool
 * amount into a new record. SetPoolBuildingData replaces the record and refreshes the base in one
 * call.
 */
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	//******************************************************************************
	// プール建物データ
	//******************************************************************************
	public sealed class PoolBuildingData : BuildingBaseData
	{
		/// プール建物データ
		private LordaNia.PoolBuildingData mPoolBuildingData;

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public PoolBuildingData(LordaNia.PoolBuildingData data)
			: base(data.base_data)
		{
			// The server record is kept as given, and PoolAmount reads from it.
			mPoolBuildingData = data;
		}

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public PoolBuildingData(BuildingBaseData data)
			: base(data)
		{
			// A record is built from the other building's values, so PoolAmount returns that
			// building's amount.
			mPoolBuildingData = new LordaNia.PoolBuildingData {
				building_type = (int)data.ProductType,
				pool_amount = data.PoolAmount
			};
		}

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public PoolBuildingData(PoolBuildingData data)
			: base(data)
		{
			// Copy path: the base is copied from the source building and the pool record is
			// rebuilt from the source's stored record.
			mPoolBuildingData = new LordaNia.PoolBuildingData(data.mPoolBuildingData);
		}

		//========================================================
		// ■生産種別
		//========================================================
		public override PRODUCT_TYPE ProductType
		{
			// Always reports MONEY, whatever building_type the record holds.
			get { return PRODUCT_TYPE.MONEY; }
		}

		//========================================================
		// ■生産数（溜まっている数）
		//========================================================
		public override uint PoolAmount
		{
			// Reads from whichever record was set last, either by a constructor or by
			// SetPoolBuildingData.
			get { return mPoolBuildingData.pool_amount; }
		}

		//******************************************************************************
		// ■データをセット
		//******************************************************************************
		public override void SetPoolBuildingData(LordaNia.PoolBuildingData data)
		{
			// The record is replaced before the base is refreshed, so both come from the same
			// server record.
			mPoolBuildingData = data;
			UpdateBuildingBaseData(data.base_data);
		}
	}
}
