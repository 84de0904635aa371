using UnityEngine;

/// <summary>
/// ドラフト設定値定義
/// </summary>
public class CDraftValue
{
	/// <summary>予想的中時の配当倍率[%]</summary>
	public const int OWN_DISCOVER_BONUS_RATIO = 50;
	/// <summary>１対１で賭けた時の最大得点</summary>
	public const int USER_DRAFT_POINT_BASE = 3794;

	/// <summary>BET係数最低値[%]</summary>
	public const int COM_BET_POINT_MIN_RATIO = 40;
	/// <summary>BET係数最高値[%]</summary>
	public const int COM_BET_POINT_MAX_RATIO = 50;
}
