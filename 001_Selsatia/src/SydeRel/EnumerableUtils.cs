/*
 * Wraps Enumerable.Range starting at 0: a count of 0 gives an empty sequence, and a negative count
 * throws.
 */
using System.Collections.Generic;
using System.Linq;

namespace SydeRel
{
	public static class EnumerableUtils
	{
		/// <summary>0, 1, ... count - 1.</summary>
		public static IEnumerable<int> Range(int count)
		{
			return Enumerable.Range(0, count);
		}
	}
}
