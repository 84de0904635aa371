/*----------------------------------------------------------------------------------------
	GACHA_CATEGORY: members in the order CEnumGachaCategory.cs lists them
----------------------------------------------------------------------------------------*/
public enum GACHA_CATEGORY
{
	/// <summary>
	/// NONE is 0, and EVENT through BLUE_BELT take 1 to 6 in the order listed.
	/// </summary>
	NONE,
	EVENT,
	PREMIUM,
	NORMAL,
	PERIOD,
	PLATINUM_NINE,
	BLUE_BELT,
}
