namespace Selsatia.Const {
    public enum SortType {
        DISCOVER = 0,
        BET_RANK,        //!< 入札順位
        RARIRY,     //!<  レアリティ
        NAME,       //!<  名前順
        POSITION,   //!<  守備位置
        CONTRACT,   //!<  契約年数
        MAX_BET,    //!<  現在の最大bet
        GET_PERCENT,//!< 落札確率順
		IDX,        //!  Index指定
        /// <summary>
        /// OVER comes last, so its value 9 equals the count of the members before it.
        /// </summary>
        OVER,       //!  オーバー
    };  
}
