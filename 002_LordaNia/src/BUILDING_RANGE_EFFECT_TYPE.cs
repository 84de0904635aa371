/*----------------------------------------------------------------------------------------
	BUILDING_RANGE_EFFECT_TYPE: members in the order CEnumBuildingRangeEffectType.cs lists them
----------------------------------------------------------------------------------------*/
public enum BUILDING_RANGE_EFFECT_TYPE
{
	/// <summary>
	/// NONE is 0; the draft point, sugoroku status and town character effects are 1, 2 and 3.
	/// </summary>
	NONE,
	GET_BUILDING_DRAFT_POINT,
	SUGOROKU_STATUS,
	CHANGE_TOWN_CHARA,
}
