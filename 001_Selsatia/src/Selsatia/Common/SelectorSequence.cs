/*
 * Holds one sort key for SortList: a selector returning the key and whether to order it
 * descending.
 */
using System;

namespace Selsatia.Common
{
	public class SelectorSequence<T>
	{
		public SelectorSequence(Func<T, object> selector, bool isDescending)
		{
			Selector = selector;
			IsDescending = isDescending;
		}

		public Func<T, object> Selector
		{
			get;
			private set;
		}

		public bool IsDescending
		{
			get;
			private set;
		}
	}
}
