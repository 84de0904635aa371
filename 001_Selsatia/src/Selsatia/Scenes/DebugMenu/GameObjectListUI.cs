/*
 * Debug panel that lists the GameObjects found in the scene, each indented under its parents, with
 * a name search, a match count, and rows that toggle active state. Each activation clears the
 * search and rescans, so the list reflects the objects that exist at that moment; the rows are
 * cleared when the panel is disabled. ClearAndCreate takes and filters the snapshot, and
 * UpdateDisp fills each row from it.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class GameObjectListUI : DebugMenuUIBase
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<GameObjectButtonUI> { }

        [SerializeField] private float mScrollDelta;
        [SerializeField] private ScrollUI mScrollUI;
        [SerializeField] private ScrollButtonUI mScrollButtonUI;
        [SerializeField] private SearchFieldUI mSearchFieldUI;
        [SerializeField] private LabelUI mCountLabelUI;

        private readonly System.Collections.Generic.List<GameObjectData> mGameObjectList = new System.Collections.Generic.List<GameObjectData>();

        protected override void DoInit()
        {
            this.mScrollButtonUI.SetReleasedEvent(this.mScrollUI, mScrollDelta);
            this.mSearchFieldUI.mReleasedSearchButtonUI += this.ClearAndCreate;
            this.mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                this.mSearchFieldUI.SetEmpty();
                this.ClearAndCreate();
            };
        }

        protected override void DoActive()
        {
            this.mSearchFieldUI.SetEmpty();
            this.ClearAndCreate();
        }

        protected override void DoDisable()
        {
            this.mScrollUI.Clear();
        }

        private void ClearAndCreate()
        {
            // Indices are assigned before the search filter, so row numbers show the position in
            // the full scan even when most objects are filtered out.
            var wGameObjectList = FindGameObjects().Select((val, index) => new GameObjectData(index, val))
                                                    .Where(c => this.mSearchFieldUI.IsMatch(c.Name))
                                                    .ToArray()
                                                    ;

            this.mGameObjectList.Set(wGameObjectList);
            // The count shown is the number of matches, not the number of all objects found.
            this.mCountLabelUI.SetTextFormatWith(wGameObjectList.Length);

            // With no matches, the rows are cleared and the scroll list is not rebuilt.
            if (this.mGameObjectList.IsNullOrEmpty())
            {
                this.mScrollUI.Clear();
                return;
            }

            this.mScrollUI.SetLimitSafe(this.mGameObjectList.Count);
            // Assigned with =, so each rebuild replaces the previous handler instead of stacking
            // another.
            this.mScrollUI.mInitializedItem = (n) =>
            {
                this.UpdateDisp(n.mValue);
            };

            this.mScrollUI.ClearAndCreate(null);
        }

        private void UpdateDisp(GameObjectButtonUI value)
        {
            var index = value.Index;
            // Rows beyond the match count keep their old content.
            if (this.mGameObjectList.Count <= index)
            {
                return;
            }

            var wData = this.mGameObjectList[index];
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
                wData.SetActive(!wData.IsActive);
                wSetColor();
                // Toggling an object can change activeInHierarchy of its children, so all rows are
                // redrawn to update their colors.
                this.mScrollUI.List.ForEach(c => this.UpdateDisp(c));
            };

            wSetColor();
        }

        private static GameObject[] FindGameObjects()
        {
            // FindObjectsOfType returns only active objects, so inactive roots and their children
            // are left out. From each active root, GetComponentsInChildren(true) then adds the
            // root and all its descendants, inactive ones included, in hierarchy order.
            var wFindGameObjects = GameObject.FindObjectsOfType<GameObject>()
                                                 .Where(c => c.transform.parent == null)
                                                 .ToArray();

            var wFindGameObjects2 = wFindGameObjects.SelectMany(c => c.GetComponentsInChildren<Transform>(true))
                                                         .Select(c => c.gameObject)
                                                         .ToArray();

            return wFindGameObjects2;
        }
    }
}
