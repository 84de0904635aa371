//*** Do not edit. This is automatically generated file.

public enum TENSION_EFFECT_TARGET_TYPE
{
	NONE,
	TARGET_ID,
	PITCHER,
	BATTER,
	ALL_MEMBER,
}
