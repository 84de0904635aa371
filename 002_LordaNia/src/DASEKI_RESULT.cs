/*----------------------------------------------------------------------------------------
	DASEKI_RESULT: members in the order CEnumDasekiResult.cs lists them
----------------------------------------------------------------------------------------*/
public enum DASEKI_RESULT
{
	/// <summary>
	/// Values are implicit, from NONE at 0 to ERROR at 14.
	/// </summary>
	NONE,
	FOUR_BALL,
	STRUCK_OUT,
	FLYOUT,
	GROUNDOUT,
	HOME_RUN,
	ONE_BASE_HIT,
	/// <summary>
	/// Each _CHALLENGE member sits right after its plain hit, so ONE_BASE_HIT is 6 and
	/// ONE_BASE_HIT_CHALLENGE is 7.
	/// </summary>
	ONE_BASE_HIT_CHALLENGE,
	TWO_BASE_HIT,
	TWO_BASE_HIT_CHALLENGE,
	THREE_BASE_HIT,
	DOUBLE_PLAY,
	SACRIFICE_FLY,
	BUNT,
	ERROR,
}
