/*----------------------------------------------------------------------------------------
	COMMON_BUFF_TYPE: members in the order AUTOGEN_Enums.cs lists them
----------------------------------------------------------------------------------------*/
public enum COMMON_BUFF_TYPE
{
	/// <summary>
	/// NONE is 0, the default of an unset field of this type. BUILDING_REMOVE_DRAFT_POINT_UP is 1.
	/// </summary>
	NONE,
	BUILDING_REMOVE_DRAFT_POINT_UP,
}
