//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_OBJECT_TYPE
{
	NONE,
	START,
	GOAL,
	BLOCK,
	NPC,
	ROAD,
}
