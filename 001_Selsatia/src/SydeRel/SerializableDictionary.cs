using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SydeRel
{
	/// <summary>One key and value, set in the inspector (a subclass names the two types).</summary>
	[Serializable]
	public class SerializableKeyValuePair<TKey, TValue>
	{
		[SerializeField]
		private TKey mKey;

		[SerializeField]
		private TValue mValue;

		public TKey Key { get { return mKey; } }

		public TValue Value { get { return mValue; } }
	}

	/// <summary>
	/// A table set in the inspector as a list of key/value pairs, read by key. The lookup is built
	/// from the list on first use.
	/// </summary>
	[Serializable]
	public class SerializableDictionary<TKey, TValue, TPair> : IEnumerable<KeyValuePair<TKey, TValue>>
		where TPair : SerializableKeyValuePair<TKey, TValue>
	{
		[SerializeField]
		private List<TPair> mList = new List<TPair>();

		private Dictionary<TKey, TValue> mTable;

		private Dictionary<TKey, TValue> Table
		{
			get
			{
				if (mTable == null)
				{
					mTable = new Dictionary<TKey, TValue>();
					mList.ForEach(c => mTable[c.Key] = c.Value);
				}
				return mTable;
			}
		}

		public TValue this[TKey key] { get { return Table[key]; } }

		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
		{
			return Table.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
