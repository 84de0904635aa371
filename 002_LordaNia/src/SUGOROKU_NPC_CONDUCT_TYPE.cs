//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_NPC_CONDUCT_TYPE
{
	NONE,
	NORMAL,
	SEARCH,
	WATCH,
	SYNCHRO,
	SWITCH,
}
