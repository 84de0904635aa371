namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// With NONE at 0, PITCHER through RIGHT take values 1 to 9.
	/// </summary>
	public enum PositionTabType {
		NONE, //!< なし
		PITCHER, //!< 投手
		CATCHER, //!< 捕手
		FIRST, //!< 1塁手
		SECOND, //!< 2塁手
		THIRD, //!< 3塁手
		SHORT, //!< 遊撃手
		LEFT, //!< 左翼手
		CENTER, //!< 中堅手
		RIGHT, //!< 右翼手
	}
}
