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

		/// <summary>Rows asked for while the list is hidden (-1: none); they are made once it is shown.</summary>
		private int mPendingCount = -1;

		public void Create(int count)
		{
			// Rows are made while the list is shown, so each row wakes as it is made.
			if (!gameObject.activeInHierarchy)
			{
				mPendingCount = count;
				return;
			}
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

		private void OnEnable()
		{
			if (mPendingCount < 0) return;
			int count = mPendingCount;
			mPendingCount = -1;
			Create(count);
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
