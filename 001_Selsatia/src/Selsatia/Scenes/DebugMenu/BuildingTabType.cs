namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// Members are implicit from 0; ALL is 0 and the default value.
	/// </summary>
	public enum BuildingTabType {
		ALL, //!< 全て
		LOCK, //!< ロック中
		POOL, //!< 建築中
		PRODUCT, //!< 生産中
	}
}
