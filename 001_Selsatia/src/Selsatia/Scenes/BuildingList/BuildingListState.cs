/*
 * Building list states: READY at zero, then TOP at one.
 */
namespace Selsatia.Scenes.BuildingList {
	public enum BuildingListState {
        READY = 0,
        TOP,
    }
}
