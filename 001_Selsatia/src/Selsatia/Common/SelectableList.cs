using System;
using System.Collections;
using System.Collections.Generic;

namespace Selsatia.Common
{
	/// <summary>
	/// A list of selected values that tells mChanged whenever a value is added or removed or the list
	/// is cleared (ClearWithoutCallback clears quietly).
	/// </summary>
	public class SelectableList<T> : IEnumerable<T>
	{
		private readonly List<T> mList = new List<T>();

		public Action mChanged;

		public int Count
		{
			get { return mList.Count; }
		}

		public bool Contains(T value)
		{
			return mList.Contains(value);
		}

		public void Add(T value)
		{
			mList.Add(value);
			OnChanged();
		}

		public void Remove(T value)
		{
			if (mList.Remove(value))
			{
				OnChanged();
			}
		}

		public void Clear()
		{
			mList.Clear();
			OnChanged();
		}

		public void ClearWithoutCallback()
		{
			mList.Clear();
		}

		private void OnChanged()
		{
			if (mChanged != null)
			{
				mChanged();
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			return mList.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
