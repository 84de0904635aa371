using UnityEngine;

/// <summary>
/// パラメータのランク
/// </summary>
public enum RANK
{
	/// <summary>
	/// In declaration order S is 0 and F is 6. Unity stores enum fields as these numbers, so
	/// reordering or inserting members changes how saved values map to ranks.
	/// </summary>
	S,
	A,
	B,
	C,
	D,
	E,
	F,
}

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
