/*
 * Wraps a building inventory record and exposes its owner id and stack count on top of building
 * data built from the building id alone. It can be made from a server record, from another
 * instance, or from a lineup entry; the lineup path uses an empty record. SetHaveCount later
 * replaces only the stack count.
 */
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	//******************************************************************************
	// 在庫建物データ
	//******************************************************************************
	public sealed class InventoryBuildingData : BuildingBaseData
	{
		/// 在庫建物データ
		private readonly BuildingInventoryData mData;

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public InventoryBuildingData(BuildingInventoryData data)
			: base(new LordaNia.BuildingBaseData { building_id = data.building_id })
		{
			// The stored record is built through the record's copy constructor, and this class's
			// own copy constructor also goes through this path.
			mData = new BuildingInventoryData(data);
		}

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public InventoryBuildingData(InventoryBuildingData copy)
			: this(copy.mData)
		{
		}

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public InventoryBuildingData(BuildingLineupData data)
			: base(new LordaNia.BuildingBaseData { building_id = data.BuildingId })
		{
			// Only the building id is taken from the lineup entry. The record is new, so UserId
			// and HaveCount hold a default record's values.
			mData = new BuildingInventoryData();
		}

		//********************************************************
		// ■ユーザーID
		//********************************************************
		public uint UserId
		{
			get { return mData.user_id; }
		}

		//********************************************************
		// ■所持数
		//********************************************************
		public uint HaveCount
		{
			get { return mData.stack_num; }
		}

		//********************************************************
		// ■データからセット
		//********************************************************
		public void SetHaveCount(BuildingInventoryData data)
		{
			// Only stack_num changes; the other fields of the stored record stay as they were.
			mData.stack_num = data.stack_num;
		}
	}
}
