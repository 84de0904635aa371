/*
 * Sort dialog that shows tabs for member sort types and raises mClosed with the chosen type. Open
 * marks the current type, and pressing a tab records that type and closes the dialog.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.MemberList
{
    [DisallowMultipleComponent]
    public sealed class MemberSortDialogUI : DialogBaseComponent
    {
        public event Action<MemberSortType> mClosed;

        [SerializeField]
        TabButtonUIList mTabButtonUIList;

        MemberSortType mSelectedSortType;

        protected override void DoAwake()
        {
            mTabButtonUIList.Init();
            mTabButtonUIList.mReleased += (sortType) =>
            {
                // Recorded before Close so that the close event carries this tab's type.
                mSelectedSortType = sortType;
                Close();
            };
            // Forwards every close with the last tab picked. A close without a tab press reports
            // the type passed to Open.
            base.mClosed += () => mClosed.Call(mSelectedSortType);
        }

        public void Open(MemberSortType sortType)
        {
            mTabButtonUIList.SetDisp(sortType);
            mSelectedSortType = sortType;
            Open();
        }

        [System.Serializable]
        private sealed class TabButtonUIList : SortTabButtonUIList<MemberSortType>
        {
        }
    }
}
