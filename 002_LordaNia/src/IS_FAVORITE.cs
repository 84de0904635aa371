/*----------------------------------------------------------------------------------------
	IS_FAVORITE: members in the order CEnumIsFavorite.cs lists them
----------------------------------------------------------------------------------------*/
public enum IS_FAVORITE
{
	/// <summary>
	/// NONE is 0 and FAVORITE is 1. These are the only two named values.
	/// </summary>
	NONE,
	FAVORITE,
}
