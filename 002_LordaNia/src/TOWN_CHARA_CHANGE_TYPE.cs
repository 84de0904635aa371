//*** Do not edit. This is automatically generated file.

public enum TOWN_CHARA_CHANGE_TYPE
{
	NONE,
	EVOLVE,
	REGRESS,
}
