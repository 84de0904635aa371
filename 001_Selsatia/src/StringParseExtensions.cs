using System;
using System.Globalization;
using System.Numerics;

/// <summary>
/// Reads numbers, flags and enum values from text (master CSV columns, adventure parameters,
/// inputs): text that does not parse gives the default passed.
/// </summary>
public static class StringParseExtensions
{
	private static T ParseOrDefault<T>(string self, NumberStyles style, T defaultValue) where T : INumberBase<T>
	{
		T value;
		return T.TryParse(self, style, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
	}

	public static int ToIntOrDefault(this string self, int defaultValue = 0)
	{
		return ParseOrDefault(self, NumberStyles.Integer, defaultValue);
	}

	public static uint ToUIntOrDefault(this string self, uint defaultValue = 0)
	{
		return ParseOrDefault(self, NumberStyles.Integer, defaultValue);
	}

	public static long ToLongOrDefault(this string self, long defaultValue = 0)
	{
		return ParseOrDefault(self, NumberStyles.Integer, defaultValue);
	}

	public static ulong ToULongOrDefault(this string self, ulong defaultValue = 0)
	{
		return ParseOrDefault(self, NumberStyles.Integer, defaultValue);
	}

	public static ushort ToUShortOrDefault(this string self, ushort defaultValue = 0)
	{
		return ParseOrDefault(self, NumberStyles.Integer, defaultValue);
	}

	public static byte ToByteOrDefault(this string self, byte defaultValue = 0)
	{
		return ParseOrDefault(self, NumberStyles.Integer, defaultValue);
	}

	public static float ToFloatOrDefault(this string self, float defaultValue = 0f)
	{
		return ParseOrDefault(self, NumberStyles.Float, defaultValue);
	}

	/// <summary>"true"/"false" in any case, or a number (0 is false).</summary>
	public static bool ToBooleanOrDefault(this string self, bool defaultValue = false)
	{
		bool value;
		if (bool.TryParse(self, out value))
		{
			return value;
		}
		int number;
		return int.TryParse(self, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number != 0 : defaultValue;
	}

	/// <summary>The enum member named, or numbered, by the text.</summary>
	public static T ToEnumOrDefault<T>(this string self, T defaultValue = default(T)) where T : struct
	{
		T value;
		return self != null && Enum.TryParse(self.Trim(), out value) ? value : defaultValue;
	}
}
