using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A scroll list of rows copied from one prefab under a grid. Create makes the rows anew, telling
	/// mCreated of each (index and object) and mCreatedAll once all exist.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class RecycleScrollUI : CachableMonoBehaviour
	{
		[SerializeField]
		private GameObject mItemPrefab;

		[SerializeField]
		private UIGrid mGrid;

		public Action<int, GameObject> mCreated;

		public Action mCreatedAll;

		private readonly List<GameObject> mList = new List<GameObject>();

		public void Create(int count)
		{
			foreach (var item in mList)
			{
				if (item != null)
				{
					Destroy(item);
				}
			}
			mList.Clear();
			if (mItemPrefab != null)
			{
				// The prefab is only a template: it is kept hidden.
				mItemPrefab.SetActive(false);
				for (int index = 0; index < count; index++)
				{
					var item = Instantiate(mItemPrefab, mGrid != null ? mGrid.transform : transform);
					item.name = mItemPrefab.name + index;
					item.SetActive(true);
					mList.Add(item);
					if (mCreated != null)
					{
						mCreated(index, item);
					}
				}
			}
			if (mGrid != null)
			{
				mGrid.Reposition();
			}
			if (mCreatedAll != null)
			{
				mCreatedAll();
			}
		}

		public void ResetPosition()
		{
			var scrollView = GetComponentInChildren<UIScrollView>();
			if (scrollView != null)
			{
				scrollView.ResetPosition();
			}
		}
	}
}
