namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// ALL is 0, the default; the others number upward in declared order.
	/// </summary>
	public enum CategoryType {
		ALL, //!< 全て(原宿エリア)
		TUTORIAL, //!< チュートリアル
		PLAYER, //!< プレイヤー
		MEMBER, //!< メンバー
		ITEM, //!< アイテム
		TOWN, //!< 町作り
		MISSION, //!< ミッション
		PRESENT, //!< プレゼント
		DELETE, //!< 削除
		TIME, //!< 時間に関するもの 
		EFFECT, //!< シーンの効果的なもの
		OTHER, //!< その他
	}
}
