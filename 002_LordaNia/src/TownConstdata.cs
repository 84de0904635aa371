/// <summary>
/// Constants of the town (DBItems.DBItemsData.restoreType).
/// </summary>
public static class TownConstdata
{
	/// <summary>
	/// What an item restores; goes with the item's restore amount and restore count.
	/// </summary>
	public enum RESTORE_TYPE
	{
	}
}
