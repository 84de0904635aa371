//*** Do not edit. This is automatically generated file.

public enum TOWN_STATUS_VIEW_TYPE
{
	NONE,
	BATTER,
	PITCHER,
	RANGE_EFFECT_DP,
	RANGE_EFFECT_SUGOROKU,
}
