namespace Selsatia.Scenes.MyPage2 {
	/// <summary>
	/// After NONE, members follow a 3-by-3 grid row by row: TOP_LEFT 1, CENTER 5, BOTTOM_RIGHT 9.
	/// </summary>
	public enum RangeEffectGroundType {
		NONE, //!< なし
        TOP_LEFT, //!< 左上
        TOP, //!< 上
        TOP_RIGHT, //!< 右上
        LEFT, //!< 左
        CENTER, //!< 中央
        RIGHT, //!< 右
        BOTTOM_LEFT, //!< 左下
        BOTTOM, //!< 下
        BOTTOM_RIGHT, //!< 右下
	}
}
