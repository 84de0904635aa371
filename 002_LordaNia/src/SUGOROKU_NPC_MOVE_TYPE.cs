//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_NPC_MOVE_TYPE
{
	NONE,
	RANDOM,
	GOAL,
	PLAYER,
	STRAIGHT,
	STAY,
	FLEE,
	SPIN,
}
