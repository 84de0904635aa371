namespace System.Collections.Generic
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
