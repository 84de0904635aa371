namespace Selsatia.Common.Users
{
	/// <summary>
	/// PlaceData拡張クラス
	/// </summary>
	public sealed class PlaceData : IAreaData
	{
		private readonly uint mAreaId;
		private readonly byte mRow;// エリアに対応する場所の列番号
		private readonly byte mColumn;// エリアに対応する場所の行番号
		/// <summary>
		/// Zero is the only "no building" marker. IsEmpty and RemoveBuildingUniqueId both depend on
		/// it, so a building whose id is zero would read as an empty plot.
		/// </summary>
		private ulong mBuildingUniqueId = 0;// 配置している建物のユニークID 0だったら建物は配置されていない

		/// <summary>
		/// エリア情報・テーブル情報をも含む場所のデータ
		/// </summary>
		/// <param name="data"></param>
		public PlaceData(AreaData data)
			: this(data.mAreaId, data.mRow, data.mColumn)
		{
		}

		/// <summary>
		/// エリアID - 場所の数
		/// 配置される建物のユニークIDはまだ決まっていない。
		/// </summary>
		/// <param name="areaId"></param>
		/// <param name="row">エリアに対応する場所の列番号</param>
		/// <param name="column">エリアに対応する場所の行番号</param>
		public PlaceData(uint areaId, byte row, byte column)
		{
			mAreaId = areaId;
			mRow = row;
			mColumn = column;
		}

		/// <summary>
		/// エリアID
		/// </summary>
		public uint AreaId
		{
			get { return mAreaId; }
		}

		/// <summary>
		/// エリアに対応する場所の列番号
		/// </summary>
		public byte Row
		{
			get { return mRow; }
		}

		/// <summary>
		/// エリアに対応する場所の行番号
		/// </summary>
		public byte Column
		{
			get { return mColumn; }
		}

		/// <summary>
		/// 配置された建物のユニークID
		/// </summary>
		public ulong BuildingUniqueId
		{
			get { return mBuildingUniqueId; }
		}

		/// <summary>
		/// 空chk
		/// </summary>
		public bool IsEmpty
		{
			get { return mBuildingUniqueId == 0; }
		}

		/// <summary>
		/// These three properties look the plot up in the TownUI singleton's tables on every read.
		/// Nothing is cached here, so the result follows whatever those tables hold at that moment.
		/// </summary>
		public Selsatia.Scenes.MyPage2.BuildingUI BuildingUI
		{
			get { return Selsatia.Scenes.MyPage2.TownUI.Instance.BuildingUITable.Find(this); }
		}

		public Selsatia.Scenes.MyPage2.PlaceUI PlaceUI
		{
			get { return Selsatia.Scenes.MyPage2.TownUI.Instance.PlaceUITable.Find(this); }
		}

		public Selsatia.Scenes.MyPage2.IconUI IconUI
		{
			get { return Selsatia.Scenes.MyPage2.TownUI.Instance.IconUITable.Find(this); }
		}

		/// <summary>
		/// 建物のユニークIDをセット
		/// </summary>
		/// <param name="buildingUniqueId"></param>
		public void SetBuildingUniqueId(ulong buildingUniqueId)
		{
			// This overwrites any earlier occupant without a check. Passing zero makes the plot
			// empty again.
			mBuildingUniqueId = buildingUniqueId;
		}

		/// <summary>
		/// 建物のユニークIDを削除
		/// </summary>
		public void RemoveBuildingUniqueId()
		{
			mBuildingUniqueId = 0;
		}
	}
}
