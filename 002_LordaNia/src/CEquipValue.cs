using UnityEngine;
/// <summary>
/// 厳選済み装備品VOのストック設定値定義
/// </summary>
public class CEquipValue
{
	/// <summary> 保管可能な数 </summary>
	public const int MAX_KEEP = 100;
}
