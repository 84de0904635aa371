/*----------------------------------------------------------------------------------------
	BUILDING_DISP_TYPE: members in the order CEnums.cs lists them
----------------------------------------------------------------------------------------*/
public enum BUILDING_DISP_TYPE
{
	/// <summary>
	/// NONE is 0 and the default; SPRITE is 1 and LWF is 2.
	/// </summary>
	NONE,
	SPRITE,
	LWF,
}
