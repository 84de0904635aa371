/*
 * Shows every Transform under one root, inactive ones included, as a filterable scroll list in
 * which each row toggles its object's active state. SetDisp snapshots the hierarchy into
 * mGameObjectList once. SetActive(true) or a search then filters that snapshot into mList and
 * rebuilds the rows, and UpdateDisp fills each row from mList. SetDisp must run before the panel
 * is activated, because the rebuild reads the root's name. The back button only raises
 * mReleasedBackButtonUI for the owner to handle.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.GameObjectList
{
    /// <summary>
    /// 詳細情報パネルのUIクラスです。
    /// </summary>
    public sealed class ChildrenListUI : CachableMonoBehaviour, IActivable
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<GameObjectButtonUI> { }

        public event System.Action mReleasedBackButtonUI;

        [SerializeField] private float mScrollDelta;
        [SerializeField] private ScrollUI mScrollUI;
        [SerializeField] private ScrollButtonUI mScrollButtonUI;
        [SerializeField] private ButtonUI mBackButtonUI;
        [SerializeField] private LabelUI mTitleLabelUI;
        [SerializeField] private SearchFieldUI mSearchFieldUI;

        private GameObject mRoot;
        /// <summary>
        /// Full snapshot from SetDisp in hierarchy order, starting with the root itself; mList
        /// holds the subset matching the current search.
        /// </summary>
        private readonly List<GameObjectData> mGameObjectList = new List<GameObjectData>();
        private readonly List<GameObjectData> mList = new List<GameObjectData>();

        void Awake()
        {
            this.mBackButtonUI.mReleased += () =>
            {
                this.mReleasedBackButtonUI.Call();
            };

            this.mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            this.mSearchFieldUI.mReleasedSearchButtonUI += this.ClearAndCreate;
            // Delete empties the search field before rebuilding, so the rebuild filters with no
            // search text.
            this.mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                this.mSearchFieldUI.SetEmpty();
                this.ClearAndCreate();
            };
        }

        /// <summary>
        /// 設定を表示します。
        /// </summary>
        public void SetDisp(GameObject root)
        {
            this.mRoot = root;

            // GameObjectData indices are assigned here, before any filter, so each keeps its
            // position in the full hierarchy.
            var wGameObjectList = this.mRoot
                                      .GetComponentsInChildren<Transform>(true)
                                      .Select(c => c.gameObject)
                                      .Select((val, index) => new GameObjectData(index, val))
                                      .ToArray();

            this.mGameObjectList.Set(wGameObjectList);
        }

        /// <summary>
        /// アクティブの状態を設定します。
        /// </summary>
        public void SetActive(bool isActive)
        {
            this.gameObject.SetActive(isActive);

            if (isActive)
            {
                this.ClearAndCreate();
            }
            else
            {
                this.Clear();
            }
        }

        public void ClearAndCreate()
        {
            var wGameObjectList = this.mGameObjectList.Where(c => this.mSearchFieldUI.IsMatch(c.Name)).ToArray();
            this.mList.Set(wGameObjectList);

            this.mScrollUI.SetLimitSafe(wGameObjectList.Length);
            // The handler is replaced rather than added on each rebuild, so only one UpdateDisp
            // runs per row.
            this.mScrollUI.mInitializedItem = (n) =>
            {
                this.UpdateDisp(n.mValue);
            };

            this.mScrollUI.ClearAndCreate(null);
            this.mTitleLabelUI.SetText(this.mRoot.name);
        }

        private void UpdateDisp(GameObjectButtonUI value)
        {
            var index = value.Index;
            // Rows past the filtered count are left unchanged.
            if (this.mList.Count <= index)
            {
                return;
            }

            var wData = this.mList[index];
            // The row's position in mList is swapped for the snapshot index, so numbering does not
            // shift under filtering. For example, if a search keeps hierarchy entries 0 and 5, the
            // second row shows 6 in ZeroFill(4) form.
            index = wData.Index;

            var wIndex = (index + 1).ZeroFill(4);
            var wName = wData.Name;
            var wParentCount = wData.ParentCount;
            var wTab = "  ".Repeat(wParentCount);
            var wDepth = wData.Depth;
            var wAlpha = wData.Alpha;
            System.Action wSetColor = () =>
            {
                value.SetColor(wData.IsActive ? Color.white : Color.gray);
            };

            value.SetText("{0} {1}{2} (depth:{3}, alpha:{4})", wIndex, wTab, wName, wDepth, wAlpha);
            value.mReleased = () =>
            {
                // Toggling an object also changes activeInHierarchy of its descendants, so every
                // visible row is redrawn to refresh its color.
                wData.SetActive(!wData.IsActive);
                wSetColor();
                this.mScrollUI.List.ForEach(c => this.UpdateDisp(c));
            };

            wSetColor();
        }

        /// <summary>
        /// クリアします。
        /// </summary>
        public void Clear()
        {
            this.mScrollUI.Clear();
        }
    }
}
