namespace Selsatia.Scenes.Order {
	public enum OrderSettingState {
        CREATE_UI, //!< UI生成
        /// <summary>
        /// Each group of four runs TOP, SELECT_BEFORE, SELECT_AFTER, SELECT_COMPLETE: batter 1 to
        /// 4, defence 5 to 8, pitcher 9 to 12.
        /// </summary>
        BATTER_ORDER_TOP, //!< 野手TOP
        BATTER_ORDER_SELECT_BEFORE, //!< 野手Select前半
        BATTER_ORDER_SELECT_AFTER, //!< 野手Select後半
        BATTER_ORDER_SELECT_COMPLETE, //!< 野手Select完了
        DEFENSE_ORDER_TOP, //!< 守備TOP
        DEFENSE_ORDER_SELECT_BEFORE, //!< 守備Select前半
        DEFENSE_ORDER_SELECT_AFTER, //!< 守備Select後半
        DEFENSE_ORDER_SELECT_COMPLETE, //!< 守備Select完了
        PITCHER_ORDER_TOP, //!< 投手TOP
        PITCHER_ORDER_SELECT_BEFORE, //!< 投手Select前半
        PITCHER_ORDER_SELECT_AFTER, //!< 投手Select後半
        PITCHER_ORDER_SELECT_COMPLETE, //!< 投手Select完了
	}
}
