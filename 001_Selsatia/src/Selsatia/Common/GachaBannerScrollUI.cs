/*
 * Builds a scroll of GachaBannerPlateUI items from a list of GachaData and keeps one item
 * selected. Create clears the scroll and, in the clear callback, sets the item limit and an
 * initialization hook. That hook fills each item, shows the frame only on SelectedIndex and sends
 * the item's release to OnReleased. The selection survives a rebuild as long as the list count
 * stays the same.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Selsatia.Common
{
	using SydeRel;

	[DisallowMultipleComponent]
	public sealed class GachaBannerScrollUI : CachableMonoBehaviour
	{ 
		[SerializeField] private ScrollUI mScrollUI;
		public int SelectedIndex{ get; private set; }

		[System.Serializable]
		public sealed class ScrollUI : MultilineScrollUI<GachaBannerPlateUI>{}

		public event Func<bool> mCanRelease = () => true;
		public event Action mReleased = () => { };
		/// <summary>
		/// Count of the last built list, used only to decide whether SelectedIndex is kept on a
		/// rebuild.
		/// </summary>
		private int CreateCount;
		#region UnityMethod
		#endregion

		public void Create(List<GachaData> gachaDatas,  Action onCreated = null)
		{
			if(gachaDatas.Count == 0)
			{
				this.SelectedIndex = 0;
				this.CreateCount = 0;
				this.mScrollUI.Clear(onCreated);
				return;
			}

			// A change in count resets the selection; for example, rebuilding 3 banners as 4
			// selects the first, while rebuilding 3 as 3 keeps the old index.
			if(gachaDatas.Count != this.CreateCount)
			{
				this.SelectedIndex = 0;
				this.CreateCount = gachaDatas.Count;
			}
			
			this.mScrollUI.Clear(() =>
			{
				this.mScrollUI.SetLimitSafe(gachaDatas.Count);

				// Captures gachaDatas and the item index, so each item's release reports its own
				// position.
				this.mScrollUI.mInitializedItem = (item) =>
				{
					var ui = item.mValue;
					var index = item.mIndex;
					ui.UpdateUI(gachaDatas[index]);
					ui.ChangeActiveSelectFrame(this.SelectedIndex == index);
					ui.mCanRelease = () => { return this.mCanRelease.All(); };
					ui.mReleased = () => { this.OnReleased(index); };
				};
				this.mScrollUI.Create(onCreated);
			});
		}

		private void OnReleased(int index)
		{
			// Pressing the banner that is already selected changes nothing and raises no
			// mReleased.
			if(this.SelectedIndex == index)
			{
				return;
			}

			this.SelectedIndex = index;

			this.mScrollUI.List.ForEach(c =>
			{
				var isActive = c.Index == this.SelectedIndex;
				c.ChangeActiveSelectFrame(isActive);
			});

			this.mReleased.Call();
		}
	}
}
