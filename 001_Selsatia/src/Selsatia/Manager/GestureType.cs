namespace Selsatia.Manager {
    /// <summary>
    /// NONE is 0, so a default-initialised field reads as no gesture.
    /// </summary>
    public enum GestureType {
        NONE = 0,
    	ACQUISITION, //!< 一段階目微動条件
        TAP,         //!< タップ
        LONG_TAP,    //!< 	長押し
        DRAG,        //!< ドラッグ
        SWIPE,       //!< スワイプ
        PINCH,       //!< ピンチ
        CANCEL,      //!< なし、微動
    }
}
