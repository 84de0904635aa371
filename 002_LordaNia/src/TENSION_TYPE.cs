//*** Do not edit. This is automatically generated file.

public enum TENSION_TYPE
{
	NONE,
	SLUMP,
	VERY_BAD,
	BAD,
	NORMAL,
	GOOD,
	VERY_GOOD,
	MAX_TENSION,
}
