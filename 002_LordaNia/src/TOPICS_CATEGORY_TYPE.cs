//*** Do not edit. This is automatically generated file.

public enum TOPICS_CATEGORY_TYPE
{
	NONE,
	MONTHLY,
	BUILDING_EFFECT,
}
