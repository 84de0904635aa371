namespace Selsatia.Scenes.Shop {
	/// <summary>
	/// Values are implicit: NETWORK 0, READY 1, TOP 2.
	/// </summary>
	public enum ShopState {
		NETWORK, //!< ネットワーク通信中
		READY, //!< タブ切替期間
		TOP, //!< タブ押下可能
	}
}
