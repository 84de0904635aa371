using UnityEngine;

/// <summary>
/// プラットフォーム依存の値定義
/// </summary>
public class CPlatformValue
{

	/// <summary> 一度に購入できるアイテムの数 </summary>
	public const int BUY_LIMIT = 100;
}
