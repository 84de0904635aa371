//*** Do not edit. This is automatically generated file.

public enum TUTORIAL_RECOMMEND_TEAM_NAME
{
	NONE,
	PREFIX,
	SUBFIX,
}
