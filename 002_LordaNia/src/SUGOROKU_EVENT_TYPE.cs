//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_EVENT_TYPE
{
	NONE,
	SELECT,
	FIX,
	STATUS,
}
