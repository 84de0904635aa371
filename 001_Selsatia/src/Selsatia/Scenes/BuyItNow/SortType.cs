namespace Selsatia.Scenes.BuyItNow {
    /// <summary>
    /// Shares the name SortType with Selsatia.Const; qualify by namespace when both are imported.
    /// </summary>
    public enum SortType {
        Name,        //!< 名前順
        Rarity,      //!< レアリティさ順
        Position,    //!< 守備位置
        Price,       //!< 値段順
        New,         //!< 最新の出品順
        Contractual, //!< 契約更新可/不可
        TimeLeft     //!< あと何時間か
    }
}
