/*----------------------------------------------------------------------------------------
	ATK_POSITION: members in the order EnumDef.cs lists them
----------------------------------------------------------------------------------------*/
public enum ATK_POSITION
{
	/// <summary>
	/// NONE is 0; BASE_1 to BASE_4 take 5 to 8, so BASE_n has the value n + 4.
	/// </summary>
	NONE,
	BATTER,
	DESIGNATED_HITTER,
	PINCH_HITTER,
	PINCH_RUNNER,
	BASE_1,
	BASE_2,
	BASE_3,
	BASE_4,
}
