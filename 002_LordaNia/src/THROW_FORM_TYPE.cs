//*** Do not edit. This is automatically generated file.

public enum THROW_FORM_TYPE
{
	NONE,
	OVER,
	SIDE,
	UNDER,
}
