using UnityEngine;

/// <summary>
/// プレゼントボックス設定値
/// </summary>
public class CPresentBox
{
	/// <summary> プレゼント最大所持数 </summary>
	public const int MAX_KEEP_PRESENT =100;
	
	/// <summary> 受け取り済みログ最大所持数 </summary>
	public const int MAX_KEEP_RECEIVED = 100;
	
	/// <summary> ログインボーナスを受け取らずに保持する時間 </summary>
	public const int KEEP_LOGIN_BONUS_TIME = 2592000;	//30日
}
