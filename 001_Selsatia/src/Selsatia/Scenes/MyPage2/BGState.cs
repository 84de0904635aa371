/*
 * Selects the background shown: town at zero or sugoroku at one.
 */
namespace Selsatia.Scenes.MyPage2 {
	public enum BGState {
		TOWN, //!< タウン背景
        SUGOROKU, //!< すごろく背景
	}
}
