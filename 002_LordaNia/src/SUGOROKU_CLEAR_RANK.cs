//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_CLEAR_RANK
{
	FAIL,
	BAD,
	NORMAL,
	GOOD,
	VERY_GOOD,
	NONE,
}
