/*----------------------------------------------------------------------------------------
	EQUIPMENT_TYPE: members in the order CEnumEquipmentType.cs lists them
----------------------------------------------------------------------------------------*/
public enum EQUIPMENT_TYPE
{
	/// <summary>
	/// There is no NONE member, so the default value 0 is UNDERSHIRT. BATTER_GLOVE ends the list at
	/// 7.
	/// </summary>
	UNDERSHIRT,
	CAP,
	BALL,
	BAT,
	HELMET,
	SPIKE,
	PITCHER_GLOVE,
	BATTER_GLOVE,
}
