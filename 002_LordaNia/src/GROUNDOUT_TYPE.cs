/*----------------------------------------------------------------------------------------
	GROUNDOUT_TYPE: members in the order CEnumGroundoutType.cs lists them
----------------------------------------------------------------------------------------*/
public enum GROUNDOUT_TYPE
{
	/// <summary>
	/// NONE is 0. Unlike FLYOUT_TYPE there is no catcher entry, so FIRST_GROUNDOUT is 2 and
	/// SHORT_GROUNDOUT is 5.
	/// </summary>
	NONE,
	PITCHER_GROUNDOUT,
	FIRST_GROUNDOUT,
	SECOND_GROUNDOUT,
	THIRD_GROUNDOUT,
	SHORT_GROUNDOUT,
}
