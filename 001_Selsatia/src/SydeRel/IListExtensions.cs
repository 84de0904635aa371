using System;
using System.Collections.Generic;

namespace SydeRel
{
	/// <summary>
	/// List's Find and FindAll for any IList (the master tables' arrays): the first item that
	/// matches (default when none), and every item that matches.
	/// </summary>
	public static class IListExtensions
	{
		public static T Find<T>(this IList<T> self, Predicate<T> match)
		{
			foreach (T item in self)
			{
				if (match(item))
				{
					return item;
				}
			}
			return default(T);
		}

		/// <summary>Puts the item at the head of the list.</summary>
		public static void InsertFirst<T>(this IList<T> self, T item)
		{
			self.Insert(0, item);
		}

		/// <summary>Takes the first item out of the list, as a queue does, and returns it.</summary>
		public static T Dequeue<T>(this IList<T> self)
		{
			T item = self[0];
			self.RemoveAt(0);
			return item;
		}

		/// <summary>Empties the list and fills it with the items.</summary>
		public static void Set<T>(this List<T> self, IEnumerable<T> items)
		{
			self.Clear();
			self.AddRange(items);
		}

		public static void Set<T>(this List<T> self, params T[] items)
		{
			self.Set((IEnumerable<T>)items);
		}

		public static T[] FindAll<T>(this IList<T> self, Predicate<T> match)
		{
			var found = new List<T>();
			foreach (T item in self)
			{
				if (match(item))
				{
					found.Add(item);
				}
			}
			return found.ToArray();
		}
		/// <summary>The index of the first item that matches, or -1.</summary>
		public static int FindIndex<T>(this IList<T> self, Predicate<T> match)
		{
			for (int i = 0; i < self.Count; i++)
			{
				if (match(self[i]))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>The item at the index, or the given default past either end.</summary>
		public static T ElementAtOrDefault<T>(this IList<T> self, int index, T defaultValue)
		{
			return self != null && index >= 0 && index < self.Count ? self[index] : defaultValue;
		}

		/// <summary>Removes the first item that matches; false when none does.</summary>
		public static bool Remove<T>(this List<T> self, Predicate<T> match)
		{
			int index = self.FindIndex(match);
			if (index < 0)
			{
				return false;
			}
			self.RemoveAt(index);
			return true;
		}
	}
}
