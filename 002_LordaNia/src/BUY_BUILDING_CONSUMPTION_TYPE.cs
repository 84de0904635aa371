/*----------------------------------------------------------------------------------------
	BUY_BUILDING_CONSUMPTION_TYPE: members in the order CEnums.cs lists them
----------------------------------------------------------------------------------------*/
public enum BUY_BUILDING_CONSUMPTION_TYPE
{
	/// <summary>
	/// Only NONE, the default 0, and DRAFT_POINT, value 1, exist.
	/// </summary>
	NONE,
	DRAFT_POINT,
}
