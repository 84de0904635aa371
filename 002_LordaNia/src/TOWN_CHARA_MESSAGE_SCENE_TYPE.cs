//*** Do not edit. This is automatically generated file.

public enum TOWN_CHARA_MESSAGE_SCENE_TYPE
{
	NONE,
	DRAFT,
	SUGOROKU,
	ORDER,
	SHOP,
	GACHA,
	MISSION,
	WBC,
	Reaction_Eat,
}
