using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A scroll list of rows made from one prefab, laid out by a grid (several per line). Each row is
	/// handed to mInitializedItem with its index (the screen fills it from its data), then to mCreated.
	/// How many rows there are is set by SetLimit or by the count given to ClearAndCreate.
	/// </summary>
	[Serializable]
	public partial class MultilineScrollUI<T> : IScrollUI where T : ScrollItemBehaviour
	{
		/// <summary>A row and the index it shows.</summary>
		public sealed class Item
		{
			public readonly int mIndex;
			public readonly T mValue;

			public Item(int index, T value)
			{
				mIndex = index;
				mValue = value;
			}
		}

		[SerializeField]
		private UIGrid mGrid;

		[SerializeField]
		private T mPrefab;

		public Action<Item> mInitializedItem;

		public Action<Item> mCreated;

		private readonly List<T> mList = new List<T>();
		private int mLimit;
		private bool mIsEnable = true;
		private bool mIsDefaultClipTaken;
		private float mDefaultClipOffsetX;

		public List<T> List
		{
			get { return mList; }
		}

		/// <summary>The item made for the index-th entry (named ItemAt, as the nested class holds the name Item).</summary>
		[System.Runtime.CompilerServices.IndexerName("ItemAt")]
		public T this[int index]
		{
			get { return mList[index]; }
		}

		public int ItemCount
		{
			get { return mList.Count; }
		}

		/// <summary>Whether the list can be dragged.</summary>
		public bool IsEnable
		{
			get { return mIsEnable; }
		}

		private UIScrollView ScrollView
		{
			get { return mGrid == null ? null : mGrid.GetComponentInParent<UIScrollView>(); }
		}

		private UIPanel Panel
		{
			get
			{
				var scrollView = ScrollView;
				return scrollView != null ? scrollView.panel : (mGrid == null ? null : mGrid.GetComponentInParent<UIPanel>());
			}
		}

		public void SetLimit(int limit)
		{
			mLimit = limit;
		}

		/// <summary>SetLimit that takes a negative count as none.</summary>
		public void SetLimitSafe(int limit)
		{
			SetLimit(Math.Max(0, limit));
		}

		public void ClearAndCreate()
		{
			ClearAndCreate(mLimit, null);
		}

		public void ClearAndCreate(Action onEnded)
		{
			ClearAndCreate(mLimit, onEnded);
		}

		public void ClearAndCreate(int count)
		{
			ClearAndCreate(count, null);
		}

		public void ClearAndCreate(int count, Action onEnded)
		{
			Clear(null);
			SetLimitSafe(count);
			Create(onEnded);
		}

		/// <summary>Destroys every row.</summary>
		public void Clear(Action onEnded = null)
		{
			foreach (var item in mList)
			{
				if (item != null)
				{
					UnityEngine.Object.Destroy(item.gameObject);
				}
			}
			mList.Clear();
			if (onEnded != null)
			{
				onEnded();
			}
		}

		/// <summary>Makes the rows still missing up to the limit.</summary>
		public void Create(Action onEnded = null)
		{
			if (mPrefab != null && mPrefab.gameObject.activeSelf)
			{
				// The prefab is only a template: it is kept hidden.
				mPrefab.gameObject.SetActive(false);
			}
			for (int index = mList.Count; index < mLimit && mPrefab != null; index++)
			{
				var parent = mGrid != null ? mGrid.transform : mPrefab.transform.parent;
				var value = UnityEngine.Object.Instantiate(mPrefab, parent);
				value.gameObject.name = mPrefab.gameObject.name + index;
				value.SetIndex(index);
				value.gameObject.SetActive(true);
				mList.Add(value);
				var item = new Item(index, value);
				if (mInitializedItem != null)
				{
					mInitializedItem(item);
				}
				if (mCreated != null)
				{
					mCreated(item);
				}
			}
			if (mGrid != null)
			{
				mGrid.Reposition();
			}
			if (onEnded != null)
			{
				onEnded();
			}
		}

		public void SetActive(bool isActive)
		{
			var scrollView = ScrollView;
			var target = scrollView != null ? scrollView.gameObject : (mGrid != null ? mGrid.gameObject : null);
			if (target != null)
			{
				target.SetActive(isActive);
			}
		}

		public void SetAlpha(float alpha)
		{
			var panel = Panel;
			if (panel != null)
			{
				panel.alpha = alpha;
			}
		}

		public void SetEnabled(bool isEnable)
		{
			mIsEnable = isEnable;
			var scrollView = ScrollView;
			if (scrollView != null)
			{
				scrollView.enabled = isEnable;
			}
		}

		/// <summary>Lets the list be dragged only when it has more lines than the panel shows.</summary>
		public void SetEnabled(int lineCount)
		{
			SetEnabled(lineCount > VisibleLineCount);
		}

		private int VisibleLineCount
		{
			get
			{
				var panel = Panel;
				if (panel == null || mGrid == null)
				{
					return 0;
				}
				var size = panel.GetViewSize();
				var isHorizontal = mGrid.arrangement == UIGrid.Arrangement.Vertical;
				var view = isHorizontal ? size.x : size.y;
				var cell = isHorizontal ? mGrid.cellWidth : mGrid.cellHeight;
				return cell <= 0f ? 0 : Mathf.FloorToInt(view / cell);
			}
		}

		public void Scroll(float delta)
		{
			var scrollView = ScrollView;
			if (scrollView != null)
			{
				scrollView.Scroll(delta);
			}
		}

		public void ResetPosition()
		{
			var scrollView = ScrollView;
			if (scrollView != null)
			{
				scrollView.ResetPosition();
			}
		}

		/// <summary>The panel's clip offset on x as it was first seen.</summary>
		public float DefaultClipOffsetX
		{
			get
			{
				var panel = Panel;
				if (!mIsDefaultClipTaken && panel != null)
				{
					mIsDefaultClipTaken = true;
					mDefaultClipOffsetX = panel.clipOffset.x;
				}
				return mDefaultClipOffsetX;
			}
		}

		public void SetClipOffsetX(float x)
		{
			var panel = Panel;
			if (panel == null)
			{
				return;
			}
			var offset = panel.clipOffset;
			offset.x = x;
			panel.clipOffset = offset;
		}
	}
}
