//*** Do not edit. This is automatically generated file.

public enum TOWN_CHARA_NAME_COLOR_TYPE
{
	NONE,
	GOLD,
	SILVER,
	BRONZE,
}
