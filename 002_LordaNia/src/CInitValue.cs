using UnityEngine;

/// <summary>
/// 初期値定義
/// 基本的に、DefaultMasterTableを参照する
/// </summary>
public class CInitValue
{
	/// <summary> 所持金 </summary>
	public const int MONEY = 0;
	/// <summary> レベル </summary>
	public const int LEVEL = 1;
	/// <summary> スタミナ </summary>
	public const int STAMINA = 5;
	/// <summary> ドラフトポイント </summary>
	public const int DRAFT_POINT = 10000;
}
