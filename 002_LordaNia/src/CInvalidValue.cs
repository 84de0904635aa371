using UnityEngine;

/// <summary>
/// 無効の値定義
/// </summary>
public class CInvalidValue
{
	/// <summary> 無効なカードID </summary>
	public const int CARD_ID = 0;
	/// <summary> 無効なグループID </summary>
	public const int GROUP_ID = 0;
}
