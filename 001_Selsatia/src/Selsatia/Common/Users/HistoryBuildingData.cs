/*
 * Wraps an exchange history record as building data. The base is built from the record's building
 * id alone, and a copy of the record is kept so the user id can be read from it. The copy
 * constructor goes through the same path, so each instance holds its own record.
 */
using LordaNia;

namespace Selsatia.Common.Users
{
	//******************************************************************************
	// 交換履歴建物データ
	//******************************************************************************
	public sealed class HistoryBuildingData : BuildingBaseData
	{
		/// 建物履歴データ
		private readonly BuildingHistoryData mData;

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public HistoryBuildingData(BuildingHistoryData data)
			: base(new LordaNia.BuildingBaseData { building_id = data.building_id })
		{
			// The stored record is built through BuildingHistoryData's copy constructor instead of
			// keeping the argument itself.
			mData = new BuildingHistoryData(data);
		}

		//********************************************************
		// ■コンストラクタ
		//********************************************************
		public HistoryBuildingData(HistoryBuildingData copy)
			: this(copy.mData)
		{
		}

		//********************************************************
		// ■ユーザーID
		//********************************************************
		public uint UserId
		{
			get { return mData.user_id; }
		}
	}
}
