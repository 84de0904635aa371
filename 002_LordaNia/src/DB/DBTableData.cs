namespace DB
{
	/// <summary>
	/// Base of one row of a DB table (DBItems.DBItemsData).
	/// </summary>
	public abstract class DBTableData
	{
	}
}
