//*** Do not edit. This is automatically generated file.

public enum SEASON_STATUS
{
	NONE,
	DURING,
	RESULT,
	OUT,
}
