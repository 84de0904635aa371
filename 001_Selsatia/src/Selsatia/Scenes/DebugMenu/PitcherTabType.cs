namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// NONE is 0; the roles run 1 to 4 from STARTER to CLOSER.
	/// </summary>
	public enum PitcherTabType {
		NONE, //!< なし
		STARTER, //!< 先発
		RELIEF, //!< 中継ぎ
		SETUPPER, //!< セットアッパー
		CLOSER, //!< 抑え
	}
}
