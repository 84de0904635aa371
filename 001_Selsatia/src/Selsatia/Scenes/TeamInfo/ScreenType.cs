namespace Selsatia.Scenes.TeamInfo {
	/// <summary>
	/// INFO is 0, the value of an unset ScreenType field.
	/// </summary>
	public enum ScreenType {
		INFO, //!< チーム情報
		FUTURE, //!< 将来推定
	}
}
