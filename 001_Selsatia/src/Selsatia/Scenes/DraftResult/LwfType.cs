namespace Selsatia.Scenes.DraftResult {
	/// <summary>
	/// Values are implicit, 0 to 5 from BG_FLOOR to SCREEN_TAP.
	/// </summary>
	public enum LwfType {
		BG_FLOOR,//!< 背景の床
        BG_OTHER,//!< 背景のそれ以外
        CHARA, //!< キャラクター
        EFFECT_BOX, //!< 箱演出
        CHARA_INFO, //!< キャラクター情報
        SCREEN_TAP, //!< 画面外タップ
	}
}
