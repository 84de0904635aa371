//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_EVENT_TELOP_TYPE
{
	NONE,
	NOMAL,
}
