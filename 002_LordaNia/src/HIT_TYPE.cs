/*----------------------------------------------------------------------------------------
	HIT_TYPE: members in the order CEnumHitType.cs lists them
----------------------------------------------------------------------------------------*/
public enum HIT_TYPE
{
	/// <summary>
	/// After NONE at 0, the members follow positions 1 to 9 as FLYOUT_TYPE does, so CACHER_HIT is 2
	/// and RIGHT_HIT is 9.
	/// </summary>
	NONE,
	PITCHER_HIT,
	CACHER_HIT,
	FIRST_HIT,
	SECOND_HIT,
	THIRD_HIT,
	SHORT_HIT,
	LEFT_HIT,
	CENTER_HIT,
	RIGHT_HIT,
}
