using System;
using System.Collections.Generic;
using System.Linq;

namespace SydeRel
{
	/// <summary>Loops and checks over sequences that may be null.</summary>
	public static class IEnumerableExtensions
	{
		public static void ForEach<T>(this IEnumerable<T> self, Action<T> action)
		{
			foreach (T item in self)
			{
				action(item);
			}
		}

		/// <summary>Also hands each item's position.</summary>
		public static void ForEach<T>(this IEnumerable<T> self, Action<T, int> action)
		{
			int index = 0;
			foreach (T item in self)
			{
				action(item, index++);
			}
		}

		public static bool IsNullOrEmpty<T>(this IEnumerable<T> self)
		{
			return self == null || !self.Any();
		}

		public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> self)
		{
			return !self.IsNullOrEmpty();
		}

		/// <summary>The items' texts joined with the separator.</summary>
		public static string ConcatWith<T>(this IEnumerable<T> self, string separator)
		{
			return string.Join(separator, self);
		}

		/// <summary>Each item with its position (item.Value, item.Index).</summary>
		public static IEnumerable<(T Value, int Index)> SelectWithIndex<T>(this IEnumerable<T> self)
		{
			return self.Select((c, i) => (c, i));
		}

		/// <summary>One of the items, chosen at random.</summary>
		public static T ElementAtRandom<T>(this IEnumerable<T> self)
		{
			var list = self as IList<T> ?? self.ToList();
			return list[RandomUtils.Range(list.Count)];
		}

		/// <summary>Adds the item unless the list holds it already.</summary>
		public static void AddIfNotContains<T>(this IList<T> self, T item)
		{
			if (!self.Contains(item))
			{
				self.Add(item);
			}
		}

		/// <summary>Runs the action on each item the predicate accepts.</summary>
		public static void Do<T>(this IEnumerable<T> self, Func<T, bool> predicate, Action<T> action)
		{
			foreach (T item in self)
			{
				if (predicate(item))
				{
					action(item);
				}
			}
		}

		/// <summary>Each value once, in first-seen order.</summary>
		public static T[] GetDistinct<T>(this IEnumerable<T> self)
		{
			return self.Distinct().ToArray();
		}

		/// <summary>A one-item array holding the value.</summary>
		public static T[] ToOneArray<T>(this T self)
		{
			return new[] { self };
		}

		public static bool IsEmpty<T>(this ICollection<T> self)
		{
			return self.Count == 0;
		}

		/// <summary>The items that are not null.</summary>
		public static IEnumerable<T> NotNull<T>(this IEnumerable<T> self)
		{
			return self.Where(c => c != null);
		}
	
		public static bool IsEmpty<T>(this IEnumerable<T> self)
		{
			return !self.Any();
		}

		/// <summary>The first item of each key, in order.</summary>
		public static IEnumerable<T> Distinct<T, TKey>(this IEnumerable<T> self, Func<T, TKey> key)
		{
			var seen = new HashSet<TKey>();
			return self.Where(c => seen.Add(key(c))).ToList();
		}
}
}
