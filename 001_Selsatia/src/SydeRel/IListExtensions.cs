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

		/// <summary>Empties the list and fills it with the items.</summary>
		public static void Set<T>(this List<T> self, IEnumerable<T> items)
		{
			self.Clear();
			self.AddRange(items);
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
	}
}
