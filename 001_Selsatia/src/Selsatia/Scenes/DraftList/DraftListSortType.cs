namespace Selsatia.Scenes.DraftList {
    /// <summary>
    /// Enum. 並び順.
    /// </summary>
    public enum DraftListSortType {
        /// <summary>
        /// Values do not line up with Selsatia.Const.SortType (Rarity 1 here, 2 there); map by name,
        /// not by cast.
        /// </summary>
        Discover = 0,
        Rarity,
        Name,
        Position,
        MaxBet,
        MyBet,
        GetPercent,
        BetRank
    }
}
