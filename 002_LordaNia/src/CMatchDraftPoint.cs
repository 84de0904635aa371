using UnityEngine;

/// <summary>
/// 試合結果ごとのドラフトポイント定義
/// </summary>
public class CMatchDraftPoint
{
	/// <summary> 勝利 </summary>
	public const int WIN = 5000;
	/// <summary> 敗北 </summary>
	public const int LOSE = 500;
	/// <summary> 引き分け </summary>
	public const int DRAW = 1000;
}
