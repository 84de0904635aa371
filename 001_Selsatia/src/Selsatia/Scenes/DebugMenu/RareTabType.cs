namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// RARE_n has value n because NONE takes 0; six tiers in all.
	/// </summary>
	public enum RareTabType {
		NONE, //!< なし
		RARE_1, //!< N
		RARE_2, //!< R
		RARE_3, //!< SR
		RARE_4, //!< SSR
		RARE_5, //!< UR
		RARE_6, //!< LR
	}
}
