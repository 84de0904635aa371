//*** Do not edit. This is automatically generated file.

public enum TOWN_CHARA_STATUS_TYPE
{
	NORMAL,
	ZEAL,
}
