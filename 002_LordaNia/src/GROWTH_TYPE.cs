/*----------------------------------------------------------------------------------------
	GROWTH_TYPE: members in the order CEnumGrowthType.cs.cs lists them
----------------------------------------------------------------------------------------*/
public enum GROWTH_TYPE
{
	/// <summary>
	/// NONE is 0, then NORMAL is 1, FAST 2 and SLOW 3.
	/// </summary>
	NONE,
	NORMAL,
	FAST,
	SLOW,
}
