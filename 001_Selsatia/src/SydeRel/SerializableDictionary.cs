using System;
using System.Collections.Generic;
using UnityEngine;

namespace SydeRel
{
	/// <summary>A key and its value as one serialized entry (the inspector cannot show a Dictionary).</summary>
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

	/// <summary>A serialized list of key/value entries, read by key.</summary>
	[Serializable]
	public class SerializableDictionary<TKey, TValue, TPair> where TPair : SerializableKeyValuePair<TKey, TValue>
	{
		[SerializeField]
		private List<TPair> mList = new List<TPair>();

		public TValue this[TKey key]
		{
			get
			{
				var lPair = mList.Find(c => EqualityComparer<TKey>.Default.Equals(c.Key, key));
				if (lPair == null) { throw new KeyNotFoundException(key.ToString()); }
				return lPair.Value;
			}
		}

		public void ForEach(Action<TPair> action)
		{
			mList.ForEach(action);
		}
	}
}
