//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_GET_NPC_ITEM_TYPE
{
	NONE,
	DRAFT_POINT,
	ITEM,
}
