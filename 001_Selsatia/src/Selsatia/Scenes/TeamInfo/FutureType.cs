namespace Selsatia.Scenes.TeamInfo {
	public enum FutureType {
		CURRENT, //!< 今期
		NEXT, //!< 来期
		/// <summary>
		/// Values equal years ahead: CURRENT 0, NEXT 1, then explicit 3 and 7.
		/// </summary>
		THREE_YEARS_LATER = 3, //!< 3年後
		SEVEN_YEARS_LATER = 7, //!< 7年後
	}
}
