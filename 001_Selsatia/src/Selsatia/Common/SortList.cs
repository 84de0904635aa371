/*
 * Sorts a list by one or more keys by repeatedly splitting it into runs of equal key, rather than
 * comparing pairs of items. SortList<T> holds the data and a queue of SelectorSequence keys filled
 * by AddSort. Sort or SortDescending runs the queue, rewrites the held list in place and then
 * empties the queue. Items with equal keys keep their earlier relative order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SydeRel;

namespace Selsatia.Common
{
	public class SortList<T>
	{
		// ソートするデータ
		private readonly List<T> mList = new List<T>();

		// 1つ前の作業用リスト
		private readonly List<List<T>> mBeforeWorkList = new List<List<T>>();

		// 現在の作業用リスト
		private readonly List<List<T>> mAfterWorkList = new List<List<T>>();

		// ソート用に指定されたセレクタのリスト
		private readonly List<SelectorSequence<T>> mSelectorList = new List<SelectorSequence<T>>();

		public SortList()
		{
		}

		public SortList(IEnumerable<T> source)
		{
			mList.Set(source);
		}

		public SortList(List<T> source)
		{
			mList.Set(source);
		}

		/// <summary>
		/// 指定したインデックスの値を取得します。
		/// </summary>
		public T this[int index] { get { return mList[index]; } }

		/// <summary>
		/// 数を取得します。
		/// </summary>
		public int Count { get { return mList.Count; } }

		/// <summary>
		/// リストを取得します。
		/// </summary>
		public List<T> List { get { return mList; } }

		/// <summary>
		/// 指定した値を追加します。
		/// </summary>
		public void Add(T item)
		{
			mList.Add(item);
		}

		/// <summary>
		/// 指定したリストを追加します。
		/// </summary>
		public void AddRange(IEnumerable<T> items)
		{
			mList.AddRange(items);
		}

		/// <summary>
		/// リストを設定します。
		/// </summary>
		public void Set(params T[] items)
		{
			mList.Set(items);
		}

		/// <summary>
		/// クリアします。
		/// </summary>
		public void Clear()
		{
			mList.Clear();
		}

		/// <summary>
		/// セレクタに基づきソートします。この戻り値は熟考されていないため、そのままLINQのクエリに使ってください。
		/// </summary>
		public IEnumerable<T> Sort(Func<T, object> selector)
		{
			mSelectorList.Clear();
			// Keys queued earlier with AddSort are dropped first, so this sorts by the given
			// selector alone.
			AddSort(selector);

			return OnSort();
		}

		/// <summary>
		/// セレクタに基づき降順にソートします。この戻り値は熟考されていないため、そのままLINQのクエリに使ってください。
		/// </summary>
		public IEnumerable<T> SortDescending(Func<T, object> selector)
		{
			mSelectorList.Clear();
			AddSort(selector, true);

			return OnSort();
		}

		/// <summary>
		/// 追加されたセレクタに基づきソートします。この戻り値は熟考されていないため、そのままLINQのクエリに使ってください。
		/// </summary>
		public IEnumerable<T> Sort()
		{
			return OnSort();
		}

		/// <summary>
		/// ソートするセレクタをリストに追加します。
		/// </summary>
		public void AddSort(Func<T, object> selector, bool isDescending = false)
		{
			// A null selector is ignored, so Sort(null) returns the data in its current order.
			if (selector == null)
			{
				return;
			}

			mSelectorList.Add(new SelectorSequence<T>(selector, isDescending));
		}

		private IEnumerable<T> OnSort()
		{
			// Sorting runs eagerly here and only the returned sequence is lazy. With no data or no
			// queued keys, the order is left as it is.
			if (mList.Count <= 0 || mSelectorList.Count == 0)
			{
				return this.ToSequence();
			}

			// リストを最初に振り分けるリストへ設定する
			mAfterWorkList.Set(new List<T>[] { mList.ToList() });

			// Later keys only order items that tie on the earlier ones. For example, keys (a, b)
			// on [(2,5),(1,9),(2,1)] first give [(1,9)], [(2,5),(2,1)], and then [(1,9)], [(2,1)],
			// [(2,5)].
			for (int i = 0; i < mSelectorList.Count; i++)
			{
				// ソートに使用するリストを1つ前に使用したリストで設定する
				mBeforeWorkList.Set(mAfterWorkList);

				// 作業用のリストをクリアする
				mAfterWorkList.Clear();

				// 作業用リストがからの場合は終了とみなす
				while (mBeforeWorkList.Count > 0)
				{
					// Each call moves one run of equal keys out of the first pending group, and
					// the group is dropped once it is empty.
					OnSort(mSelectorList[i].Selector, mSelectorList[i].IsDescending);

					var sortedList = mBeforeWorkList.First();
					if (sortedList.Count == 0)
					{
						mBeforeWorkList.Remove(sortedList);
					}
				}
			}

			mList.Clear();
			for (int i = 0; i < mAfterWorkList.Count; i++)
			{
				mList.AddRange(mAfterWorkList[i]);
			}
			mSelectorList.Clear();

			return this.ToSequence();
		}

		/// <summary>
		/// セレクタに基づき振り分けて、振り分けたリストを作業用リストへ追加します。 
		/// 例)[0, 1, 2]にセレクタ(s => s % 2)を指定すると[0, 2], [1]と分かれたリストになる。
		/// </summary>
		private void OnSort(Func<T, object> selector, bool isDescending)
		{
			var beforeWorkData = mBeforeWorkList.First();
			// Keys are compared as object, so each must implement IComparable. Descending takes
			// the largest remaining key each round.
			var compareValue = isDescending ? beforeWorkData.Select(selector).Max() : beforeWorkData.Select(selector).Min();
			// object.Equals matches boxed keys by value, and Where keeps the group's current
			// order.
			var sortedList = beforeWorkData.Where(c => object.Equals(selector(c), compareValue)).ToList();

			mAfterWorkList.Add(sortedList);
			// For [3,1,3,2] ascending, the rounds take [1], then [2], then [3,3], which leaves the
			// group empty.
			sortedList.ForEach(c => beforeWorkData.Remove(c));

			return;
		}
	}

	public class SortList
	{
		public static IEnumerable<T> Sort<T>(IEnumerable<T> value, Func<T, object> selector)
		{
			// Sorts a copy of the input and returns the helper's own list, already sorted, rather
			// than a lazy sequence.
			var list = value.ToList();
			var sortList = new SortList<T>(list);
			sortList.Sort(selector);

			return sortList.List;
		}

		public static IEnumerable<T> SortDescending<T>(IEnumerable<T> value, Func<T, object> selector)
		{
			var list = value.ToList();
			var sortList = new SortList<T>(list);
			sortList.SortDescending(selector);

			return sortList.List;
		}
	}

	public static class SortListExtensions
	{
		// First
		public static T First<T>(this SortList<T> source)
		{
			return source.ToSequence().First();
		}

		// First
		public static T First<T>(this SortList<T> source, Func<T, bool> selector)
		{
			return source.List.First(selector);
		}

		// FirstOrDefault
		public static T FirstOrDefault<T>(this SortList<T> source)
		{
			return source.ToSequence().FirstOrDefault();
		}

		// ForEach
		public static void ForEach<T>(this SortList<T> source, Action<T> action)
		{
			for (int i = 0; i < source.Count; i++)
			{
				action.Call(source[i]);
			}
		}

		// ToSequence
		public static IEnumerable<T> ToSequence<T>(this SortList<T> source)
		{
			// Count is read on every step, so items added or removed during iteration change what
			// is yielded.
			for (int i = 0; i < source.Count; i++)
			{
				yield return source[i];
			}
		}
	}
}
