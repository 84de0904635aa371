using UnityEngine;
/// <summary>
/// 選手VOのデポ設定値定義
/// </summary>
public class CDepotMemberValue
{
	/// <summary> 保管可能な数 </summary>
	public const int MAX_KEEP = 100;
}
