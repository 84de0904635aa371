/*----------------------------------------------------------------------------------------
	CHANGE_BALL_TYPE: members in the order CEnumChangeBallType.cs.cs lists them
----------------------------------------------------------------------------------------*/
public enum CHANGE_BALL_TYPE
{
	/// <summary>
	/// NONE is 0 and the default; SLIDER to CUT_BALL follow as 1 to 7.
	/// </summary>
	NONE,
	SLIDER,
	CURVE,
	SHOOT,
	SINKER,
	FORK,
	CHANGE_UP,
	CUT_BALL,
}
