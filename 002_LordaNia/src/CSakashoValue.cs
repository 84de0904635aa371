using UnityEngine;

/// <summary>
///  サカショー関係の値定義
/// </summary>
public class CSakashoValue
{
	// βプレイヤー名
	public const string BETA_USER_PLAYER_NAME = "beta_user";

	// βプレイヤーのキー名
	public const string BETA_USER_PLAY_KEY_NAME = "is_play";

	// βプレイヤーのキーの値
	public const int BETA_USER_PLAY_KEY_VALUE = 1;
}
