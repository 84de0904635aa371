using System;
using System.Collections.Generic;
using System.Linq;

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

		/// <summary>Calls the action with the key's value, only when the key is there.</summary>
		public static void SafeCall<TKey, TValue>(this IDictionary<TKey, TValue> self, TKey key, Action<TValue> action)
		{
			TValue value;
			if (self.TryGetValue(key, out value))
			{
				action(value);
			}
		}

		public static void AddIfTrue<T>(this ICollection<T> self, bool condition, T item)
		{
			if (condition)
			{
				self.Add(item);
			}
		}

		/// <summary>Calls the action for each item from the last to the first, so the action may remove the item.</summary>
		public static void ForEachReverse<T>(this IList<T> self, Action<T> action)
		{
			for (int i = self.Count - 1; i >= 0; i--)
			{
				action(self[i]);
			}
		}

		/// <summary>A new list of the items in random order.</summary>
		public static List<T> OrderByShuffle<T>(this IEnumerable<T> self)
		{
			var list = new List<T>(self);
			for (int i = list.Count - 1; i > 0; i--)
			{
				int j = RandomUtils.Range(i + 1);
				T item = list[i];
				list[i] = list[j];
				list[j] = item;
			}
			return list;
		}

		/// <summary>Sorts the list in place by the key, ascending; items with equal keys keep their order.</summary>
		public static void Sort<T, TKey>(this IList<T> self, Func<T, TKey> keySelector)
		{
			SetSorted(self, self.OrderBy(keySelector));
		}

		/// <summary>Sorts the list in place by the first key, then the second, ascending; items with equal keys keep their order.</summary>
		public static void Sort<T, TKey1, TKey2>(this IList<T> self, Func<T, TKey1> keySelector, Func<T, TKey2> thenKeySelector)
		{
			SetSorted(self, self.OrderBy(keySelector).ThenBy(thenKeySelector));
		}

		/// <summary>Sorts the items in place by the key, largest first; equal keys keep their order.</summary>
		public static void SortDescending<T, TKey>(this IList<T> self, Func<T, TKey> selector)
		{
			SetSorted(self, self.OrderByDescending(selector));
		}

		/// <summary>Writes the items, in the order given, back into the list.</summary>
		private static void SetSorted<T>(IList<T> self, IEnumerable<T> sorted)
		{
			var items = sorted.ToList();
			for (int i = 0; i < items.Count; i++)
			{
				self[i] = items[i];
			}
		}
	}
}
