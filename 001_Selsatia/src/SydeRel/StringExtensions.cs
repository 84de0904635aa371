using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SydeRel
{
	/// <summary>Checks and conversions of strings used across the project.</summary>
	public static class StringExtensions
	{
		private static readonly Regex UnicodeEscape = new Regex(@"\\u([0-9a-fA-F]{4})");

		private static Encoding mShiftJis;

		/// <summary>The value's name from SNAKE_CASE to UpperCamel: NO_1_PITCHER gives No1Pitcher.</summary>
		public static string SnakeToUpperCamel<T>(this T self)
		{
			var sb = new StringBuilder();
			foreach (var word in self.ToString().Split('_'))
			{
				if (word.Length > 0)
				{
					sb.Append(char.ToUpperInvariant(word[0])).Append(word.Substring(1).ToLowerInvariant());
				}
			}
			return sb.ToString();
		}

		public static bool IsNullOrWhiteSpace(this string self)
		{
			return string.IsNullOrWhiteSpace(self);
		}

		/// <summary>The text, or the default when it is null or empty.</summary>
		public static string DefaultIfEmpty(this string self, string defaultValue)
		{
			return string.IsNullOrEmpty(self) ? defaultValue : self;
		}

		public static bool IsNotNullOrWhiteSpace(this string self)
		{
			return !string.IsNullOrWhiteSpace(self);
		}

		/// <summary>The string with the extension added, unless it already ends with it.</summary>
		public static string SafeAddExtension(this string self, string extension)
		{
			return self.EndsWith(extension, StringComparison.Ordinal) ? self : self + extension;
		}

		/// <summary>True when the text contains one of the given parts.</summary>
		public static bool IncludeAny(this string self, IEnumerable<string> parts)
		{
			return self != null && parts != null && parts.Any(c => !string.IsNullOrEmpty(c) && self.Contains(c));
		}

		/// <summary>string.Format with the string as the format.</summary>
		public static string FormatWith(this string self, params object[] args)
		{
			return string.Format(self, args);
		}

		public static int ToInt(this string self)
		{
			return int.Parse(self, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static uint ToUInt(this string self)
		{
			return uint.Parse(self, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>The unsigned number the text holds; null when it holds none.</summary>
		public static uint? ToUIntOrNull(this string self)
		{
			uint value;
			return uint.TryParse(self, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : (uint?)null;
		}

		public static long ToLong(this string self)
		{
			return long.Parse(self, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static float ToFloat(this string self)
		{
			return float.Parse(self, System.Globalization.CultureInfo.InvariantCulture);
		}

		/// <summary>The text count times over.</summary>
		public static string Repeat(this string self, int count)
		{
			return count <= 0 ? string.Empty : new StringBuilder().Insert(0, self, count).ToString();
		}

		/// <summary>How many times the part occurs in the text (without overlapping).</summary>
		public static int CountString(this string self, string part)
		{
			if (string.IsNullOrEmpty(self) || string.IsNullOrEmpty(part))
			{
				return 0;
			}
			int count = 0;
			for (int i = self.IndexOf(part, StringComparison.Ordinal); i >= 0; i = self.IndexOf(part, i + part.Length, StringComparison.Ordinal))
			{
				count++;
			}
			return count;
		}

		public static string RemoveNewLine(this string self)
		{
			return self == null ? null : self.Replace("\r", string.Empty).Replace("\n", string.Empty);
		}

		/// <summary>Turns the \uXXXX escapes a JSON writer puts in for non-ASCII characters back into the characters.</summary>
		public static string Unescape(this string self)
		{
			if (self == null)
			{
				return null;
			}
			return UnicodeEscape.Replace(self, m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
		}

		/// <summary>The text as Shift_JIS can hold it: characters it has no code for become '?'.</summary>
		public static string ToShiftJis(this string self)
		{
			if (self == null)
			{
				return null;
			}
			if (mShiftJis == null)
			{
				Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
				mShiftJis = Encoding.GetEncoding("shift_jis");
			}
			return mShiftJis.GetString(mShiftJis.GetBytes(self));
		}

		/// <summary>The string in order, in pieces of at most count characters.</summary>
		public static List<string> SubstringAtCount(this string self, int count)
		{
			var list = new List<string>();
			for (int i = 0; i < self.Length; i += count)
			{
				list.Add(self.Substring(i, Math.Min(count, self.Length - i)));
			}
			return list;
		}

		/// <summary>The string with every occurrence of the part removed.</summary>
		public static string ReplaceEmpty(this string self, string part)
		{
			return self.Replace(part, string.Empty);
		}
	}
}
