/*----------------------------------------------------------------------------------------
	CHARA_EVENT_EFFECT_TYPE: members in the order CEnumCharaEventEffectType.cs lists them
----------------------------------------------------------------------------------------*/
public enum CHARA_EVENT_EFFECT_TYPE
{
	/// <summary>
	/// There is no NONE member, so the default value 0 of this enum is HIT_POWER_CELL_UP. EVENT_NPC
	/// closes the list at 7.
	/// </summary>
	HIT_POWER_CELL_UP,
	HIT_TECH_CELL_UP,
	SPEED_CELL_UP,
	THROW_POWER_CELL_UP,
	THROW_TECH_CELL_UP,
	THROW_CHANGE_BALL_CELL_UP,
	DEFENSE_CELL_UP,
	EVENT_NPC,
}
