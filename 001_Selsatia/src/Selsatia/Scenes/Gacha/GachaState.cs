namespace Selsatia.Scenes.Gacha {
	/// <summary>
	/// NONE is 0, so an unset GachaState field reads as NONE.
	/// </summary>
	public enum GachaState {
		NONE, //!< なし
		NETWORK, //!< 通信
		CREATE_UI, //!< 画面生成
		TOP, //!< 卵選択
		PLAY, //!< ガチャ演出再生
		RESULT, //!< 演出結果
	}
}
