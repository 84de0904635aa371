namespace Selsatia.Scenes.Retirement {
	/// <summary>
	/// NETWORK is 0, so a default-initialised state is NETWORK.
	/// </summary>
	public enum RetirementState {
		NETWORK, //!< ネットワーク通信中
		READY, //!< タブ切替期間
        RANKING, //!< 順位
        PERSONAL_TITLE, //!< 個人タイトル
        WBC, //!< WBC戦績
        RETIREMENT, //!< 引退
        SUPPLEMENTATION, //!< 補強
        SEASON_REVIEW, //!< シーズンの振り返り
	}
}
