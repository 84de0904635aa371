/*----------------------------------------------------------------------------------------
	DEF_POSITION: members in the order EnumDef.cs lists them, then DefPositionExtensions.cs
----------------------------------------------------------------------------------------*/
public enum DEF_POSITION
{
	NONE,
	/// <summary>
	/// With NONE at 0, each numbered position gets the number in its name, from NO_1_PITCHER at 1
	/// to NO_9_RIGHT at 9. DH follows at 10.
	/// </summary>
	NO_1_PITCHER,
	NO_2_CATCHER,
	NO_3_FIRST,
	NO_4_SECOND,
	NO_5_THIRD,
	NO_6_SHORT,
	NO_7_LEFT,
	NO_8_CENTER,
	NO_9_RIGHT,
	DH,
}
