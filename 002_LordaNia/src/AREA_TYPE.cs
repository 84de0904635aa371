/*----------------------------------------------------------------------------------------
	AREA_TYPE: members in the order TopicsBuildingEffectData.cs lists them
----------------------------------------------------------------------------------------*/
public enum AREA_TYPE
{
	/// <summary>
	/// Only two values: NONE is 0 and the default, TOP is 1.
	/// </summary>
	NONE,
	TOP,
}
