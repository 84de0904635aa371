/*
 * Two screen states: NETWORK at zero, then TOP at one.
 */
namespace Selsatia.Scenes.TeamSnap {
	public enum TeamSnapState {
		NETWORK, //!< 通信
		TOP, //!< 背景が見えてる状態
	}
}
