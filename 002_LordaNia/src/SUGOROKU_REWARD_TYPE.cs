//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_REWARD_TYPE
{
	NONE,
	MONEY,
	CHARA,
	ITEM,
	DRAFT_POINT,
}
