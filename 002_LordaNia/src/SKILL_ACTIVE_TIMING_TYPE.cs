//*** Do not edit. This is automatically generated file.

public enum SKILL_ACTIVE_TIMING_TYPE
{
	NONE,
	DASEKI,
	MATCH,
}
