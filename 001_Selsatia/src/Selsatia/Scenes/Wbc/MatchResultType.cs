namespace Selsatia.Scenes.Wbc {
    /// <summary>
    /// Win is 0, so a default-initialised result reads as Win.
    /// </summary>
    public enum MatchResultType {
        Win,    //! 勝利
        Lose,   //! 敗北
        Draw,   //! 引き分け
    }
}
