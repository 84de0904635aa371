//*** Do not edit. This is automatically generated file.

public enum TOWN_CHARA_MESSAGE_TYPE
{
	NONE,
	NEWCOMER,
	LEAVE,
	TALK,
}
