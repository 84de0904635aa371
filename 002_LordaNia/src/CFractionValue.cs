using UnityEngine;

/// <summary>
/// 端数設定値定義
/// </summary>
public class CFractionValue
{
	/// <summary>
	/// 百分率
	/// </summary>
	public const int HUNDRED = 100;
	/// <summary>
	/// 千分率
	/// </summary>
	public const int THOUSAND = 1000;
}
