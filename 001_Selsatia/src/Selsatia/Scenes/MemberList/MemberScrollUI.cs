/*
 * Wraps a multi-line scroll of member cells for the member list, laid out with NUM_ROWS = 2.
 * ClearAndCreate builds the cells and wires each cell's hold and release to this class's events
 * with that cell's index. SetDisp and SetSelectedMemberIndex update the existing cells without
 * rebuilding them. The IUITween members do nothing or complete at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Scenes.MemberList
{
    public sealed class MemberScrollUI : CachableMonoBehaviour, IUITween
    {
        private const int NUM_ROWS = 2;

        [SerializeField]
        ScrollUI mScrollUI;

        /// <summary>
        /// Kept so that cells initialized after a selection change still show the right highlight.
        /// </summary>
        int mSelectedIndex;

        public event Action<int> mReleased;
        public event Action<int> mHold;

        public void Ready()
        {
        }

        public void Play(Action onCompleted = null)
        {
            onCompleted.Call();
        }

        public void SafePlay(Action onCompleted = null)
        {

        }

        public void Clear()
        {
            mScrollUI.Clear();
        }

		public void ClearAndCreate(List<MemberDataWithMst> list)
		{
			if (list.IsNullOrEmpty())
			{
				mScrollUI.ResetPosition();
				mScrollUI.Clear();
				return;
			}

            mScrollUI.SetEnabled(true);
			mScrollUI.ResetPositionAndMomentum();
			// At least 3 cells are created even for fewer members; the extra cells get null data
			// and are hidden by MemberItemUI.
			mScrollUI.SetLimit(Mathf.Max(3, list.Count));
			mScrollUI.mInitializedItem = item =>
			{
				var ui = item.mValue;
				// Captured per cell so each callback reports that cell's own index.
				var index = item.mIndex;

				ui.mReleased = () =>
				{
					mReleased.Call(index);
				};

				ui.mHold = () =>
				{
					mHold.Call(index);
				};

				ui.SetDisp(list.ElementAtOrDefault(index));
				ui.SetIsSelected(mSelectedIndex == index);
			};
			mScrollUI.ClearAndCreate(() =>
			{
				// Ceiling division of the member count by NUM_ROWS: for example, 5 members give (5
				// + 2 - 1) / 2 = 3.
				mScrollUI.SetEnabled((list.Count + NUM_ROWS - 1) / NUM_ROWS );
			});
		}

        public void SetDisp(List<MemberDataWithMst> list)
        {
            // Refreshes the existing cells by index without recreating them; cells beyond the list
            // get null.
            foreach (var ui in mScrollUI.List)
            {
                ui.SetDisp(list.ElementAtOrDefault(ui.Index));
            }
        }

        public void SetDisp(int index, MemberDataWithMst data)
        {
            var ui = mScrollUI.List.Find(c => c.Index == index);
            if (ui == null)
                return;

            ui.SetDisp(data);
        }

        public void SetSelectedMemberIndex(int index)
        {
            mSelectedIndex = index;
            foreach (var ui in mScrollUI.List)
            {
                ui.SetIsSelected(ui.Index == index);
            }
        }

        public void ResetPosition()
        {
            mScrollUI.ResetPosition();
        }

        [System.Serializable]
        public sealed class ScrollUI : MultilineScrollUI<MemberItemUI>
        {
        }

    }
}
