/*
 * Building data for a locked building, built directly from the server record's base data.
 * SetLockBuildingData refreshes that base from a newer record, and the type keeps no state of its
 * own.
 */
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	//******************************************************************************
	// ロック建物データ
	//******************************************************************************
	public sealed class LockBuildingData : BuildingBaseData
	{
		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public LockBuildingData(LordaNia.LockBuildingData data)
			: base(data.base_data)
		{
		}

		//********************************************************
		// ■データをセット
		//********************************************************
		public override void SetLockBuildingData(LordaNia.LockBuildingData data)
		{
			// Only the embedded base data is applied.
			UpdateBuildingBaseData(data.base_data);
		}
	}
}
