//*** Do not edit. This is automatically generated file.

public enum SUMMARY_DRAFT_CHARA_ADVENT_TYPE
{
	NONE,
	DEFAULT,
	TOWN_CHARA,
}
