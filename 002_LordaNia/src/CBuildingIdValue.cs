using UnityEngine;

/// <summary>
/// 建物IDの値定義
/// </summary>
public class CBuildingIdValue
{
	/// <summary> 球場 </summary>
	public const uint STADIUM = 1;
}
