/*----------------------------------------------------------------------------------------
	BURST_EVENT_ADVENT_TRIGGER_TYPE: members in the order CEnumBurstEventAdventTriggerType.cs lists them
----------------------------------------------------------------------------------------*/
public enum BURST_EVENT_ADVENT_TRIGGER_TYPE
{
	NONE,
	TOTAL_MEMBER_RECORD,
	MONTHLY_MEMBER_RECORD,
	SELECT_MULTI_MONTH,
	GET_MEMBER_RARITY_OTHER,
	WBC_CANDIDATE_RANK,
	WBC_BULLETINS_TYPE,
	EXIST_TOWN_CHARA,
	MEMBER_CONTRACT,
	MEMBER_PARAM_NOW,
	MEMBER_PARAM_MAX,
	PENNANT_RANK,
	CS_RANK,
	JS_RANK,
	PREV_PENNANT_RANK,
	PREV_CS_RANK,
	PREV_JS_RANK,
	JOIN_WBC,
	/// <summary>
	/// MAX is 18, one past JOIN_WBC at 17, and equals the number of members before it; adding a
	/// trigger before MAX raises it.
	/// </summary>
	MAX,
}
