namespace Selsatia._3D {
	// アタッチ出来るボーンの種類
	public enum BoneType { //!< とりあえず定義
		/// <summary>
		/// Values run 0 to 2: head, then left hand, then right hand.
		/// </summary>
		HEAD = 0, //!< 頭
        HAND_L,//!< 左手
        HAND_R,//!< 右手
	}
}
