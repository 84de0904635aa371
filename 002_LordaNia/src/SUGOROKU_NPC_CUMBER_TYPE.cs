//*** Do not edit. This is automatically generated file.

public enum SUGOROKU_NPC_CUMBER_TYPE
{
	NONE,
	STAMINA_LOST,
	BLOW,
	EJECT_NPC,
}
