using System;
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

		public static void Times(this int self, Action act)
		{
			for (int i = 0; i < self; i++)
			{
				act();
			}
		}

		public static void Times(this int self, Action<int> act)
		{
			for (int i = 0; i < self; i++)
			{
				act(i);
			}
		}

		/// <summary>The number with leading zeros up to the digits given.</summary>
		public static string ZeroFill(this int self, int numberOfDigits)
		{
			return self.ToString("D" + numberOfDigits);
		}

		/// <summary>The number with thousands separators ("1,234").</summary>
		public static string FormatWithComma(this int self)
		{
			return self.ToString("N0", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string FormatWithComma(this long self)
		{
			return self.ToString("N0", System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>Calls act with count - 1 down to 0.</summary>
		public static void TimesReverse(this int self, Action<int> act)
		{
			for (int i = self - 1; i >= 0; i--)
			{
				act(i);
			}
		}

		public static bool IsFalse(this bool self)
		{
			return !self;
		}

		public static bool IsOdd(this int self)
		{
			return (self & 1) != 0;
		}

		/// <summary>Equal within the tolerance; without one, as Mathf.Approximately compares.</summary>
		/// <summary>True when the value is set: a finite number other than 0.</summary>
		public static bool IsValidated(this float self)
		{
			return self != 0f && !float.IsNaN(self) && !float.IsInfinity(self);
		}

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
