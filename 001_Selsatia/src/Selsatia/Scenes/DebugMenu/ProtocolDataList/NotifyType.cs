namespace Selsatia.Scenes.DebugMenu.ProtocolDataList {
	/// <summary>
	/// ALL is 0; the remaining members follow in declared order with values 1 to 16.
	/// </summary>
	public enum NotifyType {
		ALL, //!< 全て
		WAREHOUSE, //!< 保管庫
		EQUIP, //!< 装備
		GROUP, //!< 装備プリセット
		ITEM, //!< アイテム
		MEMBER_LIST, //!< メンバー一覧
		MEMBER_DETAIL, //!< メンバー詳細
		MISSION, //!< ミッション
		RANKING, //!< ランキング
		PRESENT_BOX, //!< プレゼントボックス
		TEAM_INFO, //!< チーム情報
		PERSONAL_RECORD, //!< 個人成績
		PERSONAL_TITLE, //!< 個人タイトル
		PLAYER, //!< プレイヤー
		SEASON, //!< シーズン状態
		SCHEDULE, //!< スケジュール
		GAME_RESULT, //!< スケジュール結果
	}
}
