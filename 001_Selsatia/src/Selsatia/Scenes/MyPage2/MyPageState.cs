namespace Selsatia.Scenes.MyPage2 {
	/// <summary>
	/// Members are implicit from 0; inserting one shifts the value of every state after it.
	/// </summary>
	public enum MyPageState {
		NONE, //!< なし
        NETWORK, //!< 通信
        CREATE_UI, //!< 各画面生成
        CREATE_OTHER_UI, //!< 出来てから生成するなら別で作る
        MOVE_CAMERA, //!< カメラ移動中
        CREATE_TRANSITION, //!< トランジション
        EVENT, //!< イベント
        TOP, //!< マイページTOP
        BUILD, //!< 建築中
        BUILD_EFFECT, //!< 建築エフェクト
        REMOVE_EFFECT, //!< 建築解除エフェクト
        SUGOROKU, //!< すごろく画面
        TUTORIAL_START, //!< チュートリアル開始
	}
}
