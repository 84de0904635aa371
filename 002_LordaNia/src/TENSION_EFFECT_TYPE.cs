//*** Do not edit. This is automatically generated file.

public enum TENSION_EFFECT_TYPE
{
	NONE,
	DIRECT,
	UP,
}
