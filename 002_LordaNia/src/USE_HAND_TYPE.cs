//*** Do not edit. This is automatically generated file.

public enum USE_HAND_TYPE
{
	NONE, // なし
	LEFT, // 左
	RIGHT, // 右
	BOTH, // 両
	LEFT_LEFT, // 左左
	LEFT_RIGHT, // 左右
	RIGHT_LEFT, // 右左
	RIGHT_RIGHT, // 右右
}
