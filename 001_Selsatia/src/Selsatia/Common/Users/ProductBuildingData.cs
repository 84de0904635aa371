/*
 * Building data for a production building. It combines the server production record, which holds
 * the start and completion times, with the product master row found by building id, which gives
 * the detail id, interval, type and amount per cycle. The times are parsed from strings on every
 * read. SetProductBuildingData replaces the record and refreshes the base together, while the
 * master row is looked up only once and kept.
 */
using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	//******************************************************************************
	// 生産建物データ
	//******************************************************************************
	public sealed class ProductBuildingData : BuildingBaseData
	{
		/// 生産建物データ
		private LordaNia.ProductBuildingData mProductBuildingData;
		/// 生産建物マスタデータ
		private readonly ClProductBuildingMst mProductBuildingMst;

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public ProductBuildingData(LordaNia.ProductBuildingData data)
			: base(data.base_data)
		{
			mProductBuildingData = data;
			// Looked up after the base constructor has set BuildingId; SetProductBuildingData does
			// not repeat this lookup.
			mProductBuildingMst = ClProductBuildingTable.Find(BuildingId);
		}

		//========================================================
		// ■生産詳細ID（品種IDとかレベルとか等）
		//========================================================
		public override uint ProductDetailId
		{
			get { return mProductBuildingMst.ProductDetailId; }
		}

		//========================================================
		// ■生産開始時間
		//========================================================
		public override DateTime ProductStartTime
		{
			// DateTime.Parse runs on every read using the current culture, and throws
			// FormatException for text it cannot parse.
			get { return DateTime.Parse(mProductBuildingData.product_start_time); }
		}

		//========================================================
		// ■生産完了時間
		//========================================================
		public override DateTime ProductCompleteTime
		{
			// Parsed the same way as the start time, on every read.
			get { return DateTime.Parse(mProductBuildingData.product_complete_time); }
		}

		//========================================================
		// ■生産間隔時間
		//========================================================
		public override TimeSpan ProductIntervalTime
		{
			// ProductTime is in seconds; for example, 90 gives an interval of 1 minute 30 seconds.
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

		//********************************************************
		// ■データをセット
		//********************************************************
		public override void SetProductBuildingData(LordaNia.ProductBuildingData data)
		{
			// The record is replaced before the base data is updated, so the times and the base
			// fields reflect the same update.
			mProductBuildingData = data;
			UpdateBuildingBaseData(data.base_data);
		}
	}
}
