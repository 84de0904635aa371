using System;
using System.Collections.Generic;
using System.Text;

namespace Selsatia.Common
{
	/// <summary>
	/// Orders texts as people read them: runs of digits compare by their value ("2" before "10"),
	/// full-width and half-width forms are the same (circled digits count as digits), spaces are
	/// skipped and case is ignored.
	/// </summary>
	public sealed class NaturalComparer : IComparer<string>
	{
		public int Compare(string x, string y)
		{
			if (x == null || y == null)
			{
				return x == null ? (y == null ? 0 : -1) : 1;
			}
			string a = Prepare(x);
			string b = Prepare(y);
			int i = 0;
			int j = 0;
			while (i < a.Length && j < b.Length)
			{
				if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
				{
					int result = CompareNumber(a, ref i, b, ref j);
					if (result != 0)
					{
						return result;
					}
					continue;
				}
				int c = a[i].CompareTo(b[j]);
				if (c != 0)
				{
					return c;
				}
				i++;
				j++;
			}
			return (a.Length - i).CompareTo(b.Length - j);
		}

		/// <summary>Narrow forms, no spaces, lower case.</summary>
		private static string Prepare(string text)
		{
			var sb = new StringBuilder();
			foreach (char c in text.Normalize(NormalizationForm.FormKC))
			{
				if (!char.IsWhiteSpace(c))
				{
					sb.Append(char.ToLowerInvariant(c));
				}
			}
			return sb.ToString();
		}

		/// <summary>Compares the digit runs at i and j by value, then by length (more leading zeros last), and moves past them.</summary>
		private static int CompareNumber(string a, ref int i, string b, ref int j)
		{
			int startA = i;
			int startB = j;
			while (i < a.Length && char.IsDigit(a[i])) i++;
			while (j < b.Length && char.IsDigit(b[j])) j++;
			string numberA = a.Substring(startA, i - startA).TrimStart('0');
			string numberB = b.Substring(startB, j - startB).TrimStart('0');
			if (numberA.Length != numberB.Length)
			{
				return numberA.Length.CompareTo(numberB.Length);
			}
			int result = string.CompareOrdinal(numberA, numberB);
			return result != 0 ? result : (i - startA).CompareTo(j - startB);
		}
	}
}
