//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_KIND
{
	NONE,
	SOLO,
	MULTI,
	EVENT,
}
