/*
 * Ratio examples: value 30 of max 120 gives 0.25, value 150 of max 120 is clamped to 1, and max 0
 * gives 1.
 */
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// 値と最大値 (ゲージの進み具合)
	/// </summary>
	public struct Range
	{
		public readonly uint Value;
		public readonly uint Max;

		public Range(uint value, uint max)
		{
			Value = value;
			Max = max;
		}

		/// <summary>最大値に対する割合 (0～1)。最大値が 0 なら満了とみなす</summary>
		public float Amount
		{
			get { return Max == 0 ? 1f : Mathf.Clamp01((float)Value / Max); }
		}
	}
}
