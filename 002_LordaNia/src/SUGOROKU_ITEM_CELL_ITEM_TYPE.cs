//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_ITEM_CELL_ITEM_TYPE
{
	NONE,
	MONEY,
	CHARA,
	ITEM,
	DRAFT_POINT,
	BUILDING,
}
