/*
 * Dialog for choosing how base members are sorted. Open marks the current sort type on the tabs. A
 * tab tap stores the chosen type and closes the dialog, and mClosed then reports the stored type
 * to listeners.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Evolution
{
    [DisallowMultipleComponent]
    public sealed class BaseSortDialogUI : DialogBaseComponent
    {
        public event System.Action<EvolutionBaseMemberSortType> mClosed;

        [SerializeField]
        private TabButtonUIList mTabButtonUIList;

        [Serializable]
        private sealed class TabButtonUIList : SortTabButtonUIList<EvolutionBaseMemberSortType>
        {
        }

        private EvolutionBaseMemberSortType mSelectedSortType;
        protected override void DoAwake()
        {
            mTabButtonUIList.Init();
            mTabButtonUIList.mReleased += sortType =>
            {
                // The type is stored before Close so the close handler reports the tab that was
                // tapped.
                mSelectedSortType = sortType;
                Close();
            };

            // Every close, including one not made from a tab, reports the stored
            // mSelectedSortType. Open sets it to the current type.
            base.mClosed += () => mClosed.Call(mSelectedSortType);
        }

        public void Open(EvolutionBaseMemberSortType sortType)
        {
            mTabButtonUIList.SetDisp(sortType);
            mSelectedSortType = sortType;

            Open();
        }
    }
}
