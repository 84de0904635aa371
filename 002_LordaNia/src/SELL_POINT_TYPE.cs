//*** Do not edit. This is automatically generated file.

public enum SELL_POINT_TYPE
{
	NONE,
	MONEY = 1,
	DRAFT_POINT = 2,
}
