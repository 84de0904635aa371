namespace Selsatia.Common
{
	/// <summary>
	/// The project's table layout: NGUI's table.
	/// </summary>
	public class UITable2 : UITable
	{
	}
}
