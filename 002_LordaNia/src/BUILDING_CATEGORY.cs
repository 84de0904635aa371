/*----------------------------------------------------------------------------------------
	BUILDING_CATEGORY: members in the order CEnumBuildingCategory.cs lists them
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
}
