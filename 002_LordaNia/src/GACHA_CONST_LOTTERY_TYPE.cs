/*----------------------------------------------------------------------------------------
	GACHA_CONST_LOTTERY_TYPE: members in the order CEnumGachaConstLotteryType.cs lists them
----------------------------------------------------------------------------------------*/
public enum GACHA_CONST_LOTTERY_TYPE
{
	/// <summary>
	/// NONE is 0, then CONST is 1, UP 2 and DOWN 3, in the order listed.
	/// </summary>
	NONE,
	CONST,
	UP,
	DOWN,
}
