/*
 * Drives a two-column scroll list of depot members. ClearAndCreate sets up a per-item callback
 * that binds each created item to its list index, display data, selection and contract state. The
 * later SetDisp, SetSelectedMemberIndex and SetCanContract calls update the items that already
 * exist. Item release and hold are forwarded as this component's events with the item index, so
 * listeners can look the member up in their own list.
 */
namespace Selsatia.Scenes.MemberList
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using SydeRel;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using System.Linq;

    public sealed class DepotMemberScrollUI : CachableMonoBehaviour, IUITween
    {
        private const int NUM_ROWS = 2;

        [SerializeField]
        private ScrollUI mScrollUI;

        /// <summary>
        /// Kept so that items created later by the scroll callback show the current selection.
        /// </summary>
        private int mSelectedIndex;

        /// <summary>
        /// Last list passed to SetCanContract. Items created later get it as well.
        /// </summary>
        private IList<MemberDataWithMst> mHaveMemberList;

        public event Action<int> mReleased;

        public event Action<int> mHold;

        public void Ready()
        {
            this.mScrollUI.List.ForEach(c => c.Ready());
        }

        /// <summary>
        /// Each item's Play is added as one entry of a MultiTask, which then runs with the given
        /// completion.
        /// </summary>
        public void Play(Action onCompleted = null)
        {
            MultiTask task = new MultiTask();
            this.mScrollUI.List.ForEach(delegate (DepotMemberItemUI c) {
                task.Add(new Action<Action>(c.Play));
            });
            task.Play(onCompleted);
        }

        public void SafePlay(Action onCompleted = null)
        {
        }

        public void Clear()
        {
            this.mScrollUI.Clear(null);
        }

        public void ClearAndCreate(List<MemberDataWithMst> list)
        {
            // An empty or null list resets and clears the scroll instead of building items.
            if (list.IsNullOrEmpty())
            {
                this.mScrollUI.ResetPosition();
                this.mScrollUI.Clear(null);
            }
            else
            {
                this.mScrollUI.SetEnabled(true);
                this.mScrollUI.ResetPositionAndMomentum();
                // Reserves at least three item slots. With one member, slots 1 and 2 get null data
                // through ElementAtOrDefault.
                this.mScrollUI.SetLimit(Mathf.Max(3, list.Count));
                this.mScrollUI.mInitializedItem = delegate (ScrollUI.Item n) {
                    DepotMemberItemUI ui = n.mValue;
                    int index = n.mIndex;
                    // Each item captures its own index, so the events report that slot, not a
                    // shared variable.
                    ui.mReleased = () => this.mReleased.Call<int>(index);
                    ui.mHold = () => this.mHold.Call<int>(index);
                    ui.SetDisp(list.ElementAtOrDefault<MemberDataWithMst>(index));
                    ui.SetIsSelected(this.mSelectedIndex == index);
                    ui.SetCanContract(this.mHaveMemberList);
                };
                // Passes the row count, rounded up for an odd number of members: 5 members give (5
                // + 1) / 2 = 3.
                this.mScrollUI.ClearAndCreate(() => this.mScrollUI.SetEnabled(((list.Count + 1) / 2)));
            }
        }

        public void SetDisp(List<MemberDataWithMst> list)
        {
            foreach (DepotMemberItemUI iui in this.mScrollUI.List)
            {
                // Items are matched to list entries by their own Index. Indexes past the list end
                // get null.
                iui.SetDisp(list.ElementAtOrDefault<MemberDataWithMst>(iui.Index));
            }
        }

        public void SetDisp(int index, MemberDataWithMst data)
        {
            // Find returns null when no created item has this index, and then nothing is updated.
            DepotMemberItemUI iui = this.mScrollUI.List.Find(c => c.Index == index);
            if (!(iui == null))
            {
                iui.SetDisp(data);
            }
        }

        public void SetSelectedMemberIndex(int index)
        {
            this.mSelectedIndex = index;
            foreach (DepotMemberItemUI iui in this.mScrollUI.List)
            {
                iui.SetIsSelected(iui.Index == index);
            }
        }

        public void SetCanContract(IList<MemberDataWithMst> memberList)
        {
            this.mHaveMemberList = memberList;
            foreach (DepotMemberItemUI iui in this.mScrollUI.List)
            {
                iui.SetCanContract(memberList);
            }
        }

        public void ResetPosition()
        {
            this.mScrollUI.ResetPosition();
        }

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<DepotMemberItemUI>
        {
        }
    }
}
