//*** Do not edit. This is automatically generated file.

public enum SHOP_CONSUMPTION_TYPE
{
	NONE,
	BILLING_POINT,
	MONEY,
	DRAFT_POINT,
	REAL,
	MOBA_COIN,
}
