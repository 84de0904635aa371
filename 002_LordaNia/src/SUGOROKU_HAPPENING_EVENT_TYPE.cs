//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_HAPPENING_EVENT_TYPE
{
	NONE,
	SHUFFLE,
	TYPE_CHANGE,
}
