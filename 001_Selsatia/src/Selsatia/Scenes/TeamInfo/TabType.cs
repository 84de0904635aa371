/*
 * Tab index with BATTER at zero and PITCHER at one.
 */
namespace Selsatia.Scenes.TeamInfo {
	//! 説明はビューを参照してくれ
	public enum TabType {
		BATTER = 0,
		PITCHER,
	}
}
