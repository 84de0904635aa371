namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// NONE is 0, so equipment tab kinds start at 1 with UNDERSHIRT.
	/// </summary>
	public enum EquipTabType {
		NONE, //!< なし
		UNDERSHIRT, //!< インナー
		CAP, //!< キャップ
		BALL, //!< ボール
		PITCHER_GLOVE, //!< 投手グローブ
		BATTER_GLOVE, //!< 野手グローブ
		BAT, //!< バット
		HELMET, //!< ヘルメット
		SPIKE, //!< スパイク
	}
}
