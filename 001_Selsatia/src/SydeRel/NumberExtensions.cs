using UnityEngine;

namespace SydeRel
{
	public static class NumberExtensions
	{
		/// <summary>min &lt;= self &lt;= max.</summary>
		public static bool Inrange(this int self, int min, int max)
		{
			return min <= self && self <= max;
		}

		public static bool IsOdd(this int self)
		{
			return (self & 1) != 0;
		}

		/// <summary>Equal within the tolerance; without one, as Mathf.Approximately compares.</summary>
		public static bool SafeEquals(this float self, float value)
		{
			return Mathf.Approximately(self, value);
		}

		public static bool SafeEquals(this float self, float value, float tolerance)
		{
			return Mathf.Abs(self - value) <= tolerance;
		}
	}
}
