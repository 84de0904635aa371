namespace Selsatia._3D {
	public enum TownCharacterMotionType {
        /// <summary>
        /// NEWCOMER is 0, so an unset motion field reads as NEWCOMER.
        /// </summary>
        NEWCOMER,   //!< しょんぼり
        IDLE,       //!< 1秒に1回播放
        LONG_IDLE,  //!< 10秒に1回播放
        WALK,       //!< 歩き
        RUN,        //!< 必須ではないが低優先で欲しい
        JUMP,       //!< 特殊ではあるが低優先で欲しい
        GLAD,       //!< 喜び
        FEEL_DOWN,  //!< 落ち込む
        REGRESS,    //!< 皆と離れ
        GET,        //!< 落下物を受け取る
	}
}
