using System;
using System.Collections.Generic;

namespace SydeRel
{
	/// <summary>Cutting a string into pieces of a given length.</summary>
	public static class SubstringExtensions
	{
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
	}
}
