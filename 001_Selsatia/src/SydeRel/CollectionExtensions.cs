using System;
using System.Collections.Generic;

namespace SydeRel
{
	/// <summary>
	/// Adds and looks ups on collections that do not throw: a key that is there already is
	/// overwritten, a key that is not there gives the default.
	/// </summary>
	public static class CollectionExtensions
	{
		public static void SafeAdd<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, TValue value)
		{
			self[key] = value;
		}

		public static TValue GetOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, TValue defaultValue = default(TValue))
		{
			TValue value;
			return self.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void AddIfNotContains<T>(this ICollection<T> self, T item)
		{
			if (!self.Contains(item))
			{
				self.Add(item);
			}
		}

		/// <summary>Sets every element of the array back to its default.</summary>
		public static void Clear<T>(this T[] self)
		{
			Array.Clear(self, 0, self.Length);
		}
	}
}
