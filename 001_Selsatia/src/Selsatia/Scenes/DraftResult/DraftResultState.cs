/*
 * Draft result states, declared in the order CREATE_UI, PLAY, END.
 */
namespace Selsatia.Scenes.DraftResult {
	public enum DraftResultState {
		CREATE_UI,
		PLAY,
		END,
	}
}
