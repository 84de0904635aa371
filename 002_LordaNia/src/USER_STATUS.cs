//*** Do not edit. This is automatically generated file.

public enum USER_STATUS
{
	NONE, // なし
	DONE_INITIALIZE = 1, // 初期化済み
}
