namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// TEAM_n has value n, from 1 to 13, with NONE at 0.
	/// </summary>
	public enum TeamTabType {
		NONE, //!< なし
		TEAM_1, //!< 1万
		TEAM_2, //!< 2東京
		TEAM_3, //!< 3インザ
		TEAM_4, //!< 4ソン
		TEAM_5, //!< 5風
		TEAM_6, //!< 6街
		TEAM_7, //!< 7ガールズ
		TEAM_8, //!< 8ブルー
		TEAM_9, //!< 9葉
		TEAM_10, //!< 10白
		TEAM_11, //!< 11下
		TEAM_12, //!< 12価
		TEAM_13, //!< 13ムサシ
	}
}
