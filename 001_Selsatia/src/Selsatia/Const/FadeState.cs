namespace Selsatia.Const {
	public enum FadeState {
		FADE_IN = 0, //!< フェードイン中(不透明度:0→1)
		FADE_OUT, //!< フェードアウト中(不透明度:1→0)
		/// <summary>
		/// Each WAIT state holds the final opacity of the fade before it.
		/// </summary>
		FADE_IN_WAIT, //!< フェードイン完了、待機中(不透明度:1)
		FADE_OUT_WAIT, //!< フェードアウト完了、待機中(不透明度:0)
	}
}
