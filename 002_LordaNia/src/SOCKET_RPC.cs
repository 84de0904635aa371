//*** Do not edit. This is automatically generated file.

public enum SOCKET_RPC
{
	LOGIN,
	DRAFT_BET_NOTIFY,
	DRAFT_CHARA_NOTIFY,
	LOGIN_R,
	DRAFT,
}
