//*** Do not edit. This is automatically generated file.

public enum TENSION_CHANGE_TYPE
{
	NONE,
	NORMAL,
	SWING,
	STABILITY,
}
