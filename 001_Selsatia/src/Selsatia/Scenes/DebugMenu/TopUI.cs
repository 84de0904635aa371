/*
 * Top page of the debug menu: a scrolling list of buttons built from the data passed to SetList.
 * SetList has to run before the first SetActive(true), which builds the items once. The items are
 * marked built in the ClearAndCreate callback. Later activations reuse them until Clear resets
 * that flag. ResetPositionForce briefly enables the base object so the scroll can reset, then
 * hides it again.
 */
using System;
using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
	[Serializable]
	public sealed class TopUI : IDebugMenuUI
	{
		[UnityEngine.SerializeField]
		private float mScrollDelta = default;

		[UnityEngine.SerializeField]
		private UnityEngine.GameObject mBaseUI = default;


		[UnityEngine.SerializeField]
		private ScrollUI mScrollUI = default;

		[UnityEngine.SerializeField]
		private ScrollButtonUI mScrollButtonUI = default;

		private SimpleButtonUIData[] mButtonUIDataList;

		/// <summary>
		/// Becomes true only in ClearAndCreate's completion callback.
		/// </summary>
		private bool mIsCreated;

		[Serializable]
		public sealed class ScrollUI : MultilineScrollUI<SimpleButtonUI> { }

		/*====*/

		public event Action mCompleted;

		public event Action mClosed;

		public void SetList(params SimpleButtonUIData[] list)
		{
			this.mButtonUIDataList = list;
		}

		public void Init()
		{
			this.mScrollButtonUI.SetReleasedEvent(this.mScrollUI, this.mScrollDelta);
		}

		public void SetActive(bool isActive)
		{
			this.mBaseUI.SetActive(isActive);
			if (isActive && !this.mIsCreated)
			{
				SimpleButtonUIData[] list = this.mButtonUIDataList;
				this.mScrollUI.SetLimitSafe(list.Length);
				this.mScrollUI.mInitializedItem = (n =>
				{
					SimpleButtonUI value = n.mValue;
					int index = n.mIndex;
					// There is no bounds check here; the index stays in range because the limit
					// was set to list.Length.
					value.SetDisp(list[index]);
				});
				this.mScrollUI.ClearAndCreate(delegate()
				{
					this.mIsCreated = true;
				});
			}
		}

		public void ResetPositionForce()
		{
			this.mBaseUI.SetActive(true);
			this.mScrollUI.ResetPosition();
			this.mBaseUI.SetActive(false);
		}

		public void ResetPosition()
		{
			this.mScrollUI.ResetPosition();
		}

		public void Clear()
		{
			this.mScrollUI.Clear();
			// The next SetActive(true) builds the list again.
			this.mIsCreated = false;
		}

		public void Back(System.Action onCompleted = null)
		{
		}
	}
}
