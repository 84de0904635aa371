using System.Collections.Generic;
using System.Linq;

namespace SydeRel
{
	/// <summary>Membership tests on single values, and a single value as a sequence.</summary>
	public static class ObjectExtensions
	{
		/// <summary>True when the value equals one of the given values.</summary>
		public static bool ContainsAny<T>(this T self, params T[] values)
		{
			return values != null && values.Contains(self);
		}

		public static bool ContainsAny<T>(this T self, IEnumerable<T> values)
		{
			return values != null && values.Contains(self);
		}

		/// <summary>A sequence holding the value alone.</summary>
		public static IEnumerable<T> ToSequence<T>(this T self)
		{
			yield return self;
		}
	}
}
