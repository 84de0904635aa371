/*
 * Lists candidate base members for evolution in a two-row scroll. ClearAndCreate rebuilds the
 * items and wires each item's tap and hold to mReleased and mHold with that item's index. SetDisp
 * refreshes the data in place, and SetSelectedMemberIndex moves the selection frame.
 * mSelectedIndex is kept so that items created later still show the right selection.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Evolution
{
    [DisallowMultipleComponent]
    public sealed class BaseMemberScrollUI : CachableMonoBehaviour
    {
        private const int NUM_ROWS = 2;

        public event System.Action<int> mReleased;
        public event System.Action<int> mHold;

        [SerializeField]
        private ScrollUI mScrollUI;

        private int mSelectedIndex;

        public void ClearAndCreate(IList<MemberDataWithMst> list, System.Action onComplated = null)
        {
            // A null or empty list clears the scroll and still calls onComplated.
            if (list.IsNullOrEmpty())
            {
                mScrollUI.ResetPosition();
                mScrollUI.Clear(null);
                onComplated?.Invoke();
                return;
            }
            mScrollUI.SetEnabled(true);

            mScrollUI.ResetPositionAndMomentum();

            // At least three slots are always made. With one member, slots 1 and 2 get null from
            // ElementAtOrDefault, and BaseMemberUI makes those slots transparent.
            var limit = Mathf.Max(3, list.Count);
            mScrollUI.SetLimit(limit);

            mScrollUI.mInitializedItem = value =>
            {
                var ui = value.mValue;
                var index = value.mIndex;
                ui.mReleased = () => mReleased.Call(index);
                ui.mHold = () => mHold.Call(index);
                ui.SetDisp(list.ElementAtOrDefault(index));
                ui.SetIsSelected(mSelectedIndex == index);
            };

            mScrollUI.ClearAndCreate(() =>
            {
                // Passes the number of two-item rows, rounded up: 5 members give (5 + 1) / 2 = 3.
                mScrollUI.SetEnabled((list.Count + 1) / NUM_ROWS);
                onComplated?.Invoke();
            });
        }

        public void SetDisp(List<MemberDataWithMst> list)
        {
            foreach (var i in mScrollUI.List)
            {
                i.SetDisp(list.ElementAtOrDefault(i.Index));
            }
        }

        public void SetSelectedMemberIndex(int index)
        {
            mSelectedIndex = index;
            foreach (var i in mScrollUI.List)
            {
                i.SetIsSelected(i.Index == index);
            }
        }

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<BaseMemberUI>
        {
        }
    }
}
