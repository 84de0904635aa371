//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_EVENT_EFFECT_TYPE
{
	NONE,
	PARAM_UP,
	STAMINA,
	GET_ITEM,
	EVENT,
	SCOUT,
	TENSION,
	PARAM_LEVEL_CHANGE,
	PARAM_TYPE_CHANGE,
	CELL_TYPE_CHANGE,
	NPC,
}
