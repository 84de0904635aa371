/*----------------------------------------------------------------------------------------
	CONSUMPTION_TYPE: members in the order CEnumConsumptionType.cs lists them
----------------------------------------------------------------------------------------*/
public enum CONSUMPTION_TYPE
{
	/// <summary>
	/// Values run from NONE at 0 to TICKET at 6. Reordering members changes the integer of every
	/// member after the change.
	/// </summary>
	NONE,
	MOBA_COIN,
	MONEY,
	ITEM,
	BILLING,
	SECOND_CURRENCY,
	TICKET,
}
