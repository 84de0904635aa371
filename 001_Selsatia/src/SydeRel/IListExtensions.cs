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
