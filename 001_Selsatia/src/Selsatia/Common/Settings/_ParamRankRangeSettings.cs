using UnityEngine;

namespace Selsatia.Common.Settings {
/// <summary>
/// パラメータのランクが上がる数値
/// </summary>
public sealed class _ParamRankRangeSettings : ScriptableObject
{
	/// <summary>
	/// 基本能力 数値
	/// </summary>
	[EnumArray(typeof(RANK))]
	public int[] BasicRankTable;

	/// <summary>
	/// ピッチング 数値
	/// </summary>
	[EnumArray(typeof(RANK))]
	public int[] PitchRankTable;

	/// <summary>
	/// 適性 数値
	/// </summary>
	[EnumArray(typeof(RANK))]
	public int[] ChacactorRankTable;
}
}
