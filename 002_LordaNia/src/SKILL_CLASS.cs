//*** Do not edit. This is automatically generated file.

public enum SKILL_CLASS
{
	BATTER,
	PITCHER,
	COMMON,
}
