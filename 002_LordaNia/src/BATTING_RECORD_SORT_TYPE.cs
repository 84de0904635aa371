/*----------------------------------------------------------------------------------------
	BATTING_RECORD_SORT_TYPE: members in the order CEnumBattingRecordSortType.cs lists them
----------------------------------------------------------------------------------------*/
public enum BATTING_RECORD_SORT_TYPE
{
	/// <summary>
	/// There is no NONE member, so BTTING_RATE, value 0, is also the default; the fifteen members
	/// run from 0 to 14, ending with ON_BASE_PERCENTAGE.
	/// </summary>
	BTTING_RATE,
	GAME_COUNT,
	BOX_COUNT,
	BAT_COUNT,
	OWN_SCORE_COUNT,
	HIT_COUNT,
	TWO_BASE_HIT_COUNT,
	THREE_BASE_HIT_COUNT,
	HOME_RUN_COUNT,
	SCORE_COUNT,
	SLUGGING_PERCENTAGE,
	STRIKLEOUTS_COUNT,
	FOUR_BALL_COUNT,
	STEAL_COUNT,
	ON_BASE_PERCENTAGE,
}
