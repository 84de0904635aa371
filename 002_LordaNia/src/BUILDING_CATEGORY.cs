/*----------------------------------------------------------------------------------------
	BUILDING_CATEGORY: members in the order CEnumBuildingCategory.cs lists them, then BuildingCategoryExtensions.cs
----------------------------------------------------------------------------------------*/
public enum BUILDING_CATEGORY
{
	NONE,
	STADIUM,
	AMUSEMENT,
	EAT,
	SALE,
	PUBLIC,
	BASEBALL,
	SERVICE,
	/// <summary>
	/// NONE_UNKNOW and TUTORIAL come after SERVICE as 8 and 9, apart from NONE, which stays 0.
	/// </summary>
	NONE_UNKNOW,
	TUTORIAL,
}
