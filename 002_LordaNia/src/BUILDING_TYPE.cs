/*----------------------------------------------------------------------------------------
	BUILDING_TYPE: members in the order CEnums.cs lists them
----------------------------------------------------------------------------------------*/
public enum BUILDING_TYPE
{
	/// <summary>
	/// NONE is 0 and the default; LOCK to SPECIAL follow as 1 to 6.
	/// </summary>
	NONE,
	LOCK,
	POOL,
	PRODUCT,
	GENERAL,
	STAR,
	SPECIAL,
}
