/*
 * Tab index with TITLE at zero, then GOLDEN_GLOVES and BEST_NINE.
 */
namespace Selsatia.Scenes.PersonalTitle {
	//! 説明はビューを参照してくれ
	public enum TabType {
		TITLE = 0,
		GOLDEN_GLOVES,
		BEST_NINE,
	}
}
