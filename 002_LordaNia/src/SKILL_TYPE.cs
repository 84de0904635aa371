//*** Do not edit. This is automatically generated file.

public enum SKILL_TYPE
{
	NONE,
	PARAM,
	TENSION,
	STAMINA,
}
