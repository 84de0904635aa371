/*----------------------------------------------------------------------------------------
	FLYOUT_TYPE: members in the order CEnumFlyoutType.cs lists them
----------------------------------------------------------------------------------------*/
public enum FLYOUT_TYPE
{
	/// <summary>
	/// After NONE at 0, the fielders run from PITCHER_FLYOUT at 1 to RIGHT_FLYOUT at 9, the same
	/// numbers DEF_POSITION gives those positions.
	/// </summary>
	NONE,
	PITCHER_FLYOUT,
	CATCHER_FLYOUT,
	FIRST_FLYOUT,
	SECOND_FLYOUT,
	THIRD_FLYOUT,
	SHORT_FLYOUT,
	LEFT_FLYOUT,
	CENTER_FLYOUT,
	RIGHT_FLYOUT,
}
