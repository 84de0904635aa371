using UnityEngine;

/// <summary>
/// プレイヤー設定値定義
/// </summary>
public class CPlayerValue
{
	/// <summary> スタミナ回復の時間 </summary>
	public const int STAMINA_RECOVER_TERM = 900;
}
