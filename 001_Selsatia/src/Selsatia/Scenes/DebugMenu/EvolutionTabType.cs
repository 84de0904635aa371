namespace Selsatia.Scenes.DebugMenu {
	/// <summary>
	/// Values by declared order: NONE 0, CAN 1, CANNOT 2.
	/// </summary>
	public enum EvolutionTabType {
		NONE,//!<なし
		CAN,//!<進化してもよい
		CANNOT,//!<進化できない
	}
}
