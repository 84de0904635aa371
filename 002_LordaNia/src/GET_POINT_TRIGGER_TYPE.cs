/*----------------------------------------------------------------------------------------
	GET_POINT_TRIGGER_TYPE: members in the order CEnumGetPointTriggerType.cs lists them
----------------------------------------------------------------------------------------*/
public enum GET_POINT_TRIGGER_TYPE
{
	/// <summary>
	/// The members mirror GET_FOLLOWER_TRIGGER_TYPE one for one. An integer cast between the two
	/// maps each name to its twin only while both lists keep the same order.
	/// </summary>
	NONE,
	WIN,
	LOSE,
	DRAW,
	STRAIGHT_WIN,
	SHUTOUT,
	MULTI_HIT,
	CYCLE_HIT,
	PERFECT_GAME,
}
