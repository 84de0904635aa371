/*----------------------------------------------------------------------------------------
	ADAPTATION_TYPE: members in the order CEnumAdaptationType.cs lists them
----------------------------------------------------------------------------------------*/
public enum ADAPTATION_TYPE
{
	/// <summary>
	/// NONE is the default value 0; PITCHER to ALL follow as 1 to 5.
	/// </summary>
	NONE,
	PITCHER,
	BATTER,
	DEFENCE,
	RUNNER,
	ALL,
}
