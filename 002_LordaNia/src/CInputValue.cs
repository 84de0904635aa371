using UnityEngine;

/// <summary>
/// 入力できる文字列に関わる値定義
/// </summary>
public class CInputValue
{
	/// <summary> ユーザー名の最大文字数 </summary>
	public const int MAX_USER_NAME_CHAR = 8;
	/// <summary> チーム名の最大文字数 </summary>
	public const int MAX_TEAM_NAME_CHAR = 7;
	/// <summary> パスフレーズの最大文字数 </summary>
	public const int MAX_PASSPHRASE_CHAR = 10;	
}
