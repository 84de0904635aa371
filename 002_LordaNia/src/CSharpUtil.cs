/// <summary>
/// Small helpers shared by the DB row classes.
/// </summary>
public static class CSharpUtil
{
	/// <summary>
	/// A row column that holds a value of the enum T (DBItems.DBItemsData.itemType, setGrade).
	/// </summary>
	public class Enum<T> where T : struct, System.Enum
	{
	}
}
