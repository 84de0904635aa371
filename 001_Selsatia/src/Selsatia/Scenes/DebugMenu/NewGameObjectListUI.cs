/*
 * Browses the scene's GameObjects on two levels: a list of root objects and the children of a
 * chosen root. Picking a root stores its index and switches the selection to CHILDREN_LIST, and
 * the back button switches it to ROOT_LIST. Every change of the selection re-runs UpdateDisp,
 * which fills the matching panel. The root list is captured on each activation, so indexes refer
 * to that snapshot until the next activation.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class NewGameObjectListUI : DebugMenuUIBase
    {
        private enum HierarchyType
        {
            ROOT_LIST,
            CHILDREN_LIST,
        }

        [UnityEngine.SerializeField]
        private GameObjectList.RootListUI mRootListUI;

        [UnityEngine.SerializeField]
        private GameObjectList.ChildrenListUI mChildrenListUI;

        /// <summary>
        /// Index into mRootList of the root chosen in the root panel.
        /// </summary>
        private int mIndex;

        private readonly Selectable<HierarchyType> mSelectedHierarchyType = new Selectable<HierarchyType>();
        private readonly Dictionary<HierarchyType, IActivable> mHierarchyUIList = new Dictionary<HierarchyType, IActivable>();
        private readonly List<UnityEngine.GameObject> mRootList = new List<UnityEngine.GameObject>();

        protected override void DoInit()
        {
            mHierarchyUIList.Add(HierarchyType.ROOT_LIST, mRootListUI);
            mHierarchyUIList.Add(HierarchyType.CHILDREN_LIST, mChildrenListUI);

            mRootListUI.mReleased += (int index) =>
                {
                    mIndex = index;
                    mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.CHILDREN_LIST);
                };

            mChildrenListUI.mReleasedBackButtonUI += () =>
                {
                    mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.ROOT_LIST);
                };
            
            mSelectedHierarchyType.mChanged += (HierarchyType _) =>
                {
                    UpdateDisp();
                };
            
            // Runs once at init with whatever mRootList holds at that point.
            UpdateDisp();
        }

        protected override void DoActive()
        {
            // Always starts at the root list without firing the change event, and UpdateDisp is
            // called below instead.
            mSelectedHierarchyType.SetValueWithoutCallback(HierarchyType.ROOT_LIST);
            // Takes a snapshot of the current root objects before the panels are filled.
            mRootList.Set(GameObjectUtils.GetRootList());

            UpdateDisp();
        }

        protected override void DoDisable()
        {
            mRootListUI.Clear();
            mChildrenListUI.Clear();
        }

        private void UpdateDisp()
        {
            var type = mSelectedHierarchyType.Value;
            switch(type)
            {
                case HierarchyType.ROOT_LIST:
                    mRootListUI.SetDisp(mRootList);
                    break;

                case HierarchyType.CHILDREN_LIST:
                    // Uses the stored index against the snapshot taken at activation.
                    mChildrenListUI.SetDisp(mRootList[mIndex]);
                    break;
            }

            mHierarchyUIList.SetActive(type);
        }
    }
}
