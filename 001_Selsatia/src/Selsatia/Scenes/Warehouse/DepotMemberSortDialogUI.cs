/*
 * Sort-type picker dialog. Open marks the current type. Tapping a tab records its type and closes
 * the dialog, and every close raises mClosed with the recorded type.
 */
namespace Selsatia.Scenes.Warehouse
{
    using Selsatia.Common;
    using SydeRel;
    using System;
    using UnityEngine;

    [DisallowMultipleComponent]
    public sealed class DepotMemberSortDialogUI : DialogBaseComponent
    {
        [SerializeField]
        private TabButtonUIList mTabButtonUIList;
        private DepotMemberSortType mSelectedSortType;

        public event Action<DepotMemberSortType> mClosed;

        protected override void DoAwake()
        {
            this.mTabButtonUIList.Init();
            // A tab tap is the only path that changes the selection after Open.
            this.mTabButtonUIList.mReleased += delegate (DepotMemberSortType sortType) {
                this.mSelectedSortType = sortType;
                this.Close();
            };
            // Open sets mSelectedSortType, so a close without a tab tap reports the type passed
            // to Open.
            base.mClosed += delegate {
                this.mClosed.Call<DepotMemberSortType>(this.mSelectedSortType);
            };
        }

        public void Open(DepotMemberSortType sortType)
        {
            // Set before opening, so the value reported on close starts as the caller's type.
            this.mSelectedSortType = sortType;
            this.mTabButtonUIList.SetDisp(sortType);
            this.Open();
        }

        [Serializable]
        private sealed class TabButtonUIList : SortTabButtonUIList<DepotMemberSortType>
        {
        }
    }
}
