/*
 * Lists a set of GameObjects by name in a searchable scroll list and reports which one was
 * pressed. SetDisp stores the objects. Each activation or search copies the name matches into
 * mFilteredList and rebuilds the rows, which read that array as they are initialized. Pressing a
 * row raises mReleased.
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
    /// 一覧情報パネルのUIクラスです。
    /// </summary>
    public sealed class RootListUI : CachableMonoBehaviour, IActivable
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleButtonUI> { }

        public event System.Action<int> mReleased;

        [SerializeField] private float mScrollDelta;
        [SerializeField] private ScrollUI mScrollUI;
        [SerializeField] private ScrollButtonUI mScrollButtonUI;
        [SerializeField] private SearchFieldUI mSearchFieldUI;

        private readonly List<GameObject> mList = new List<GameObject>();
        /// <summary>
        /// Starts empty, so rows initialized before any search have nothing to show.
        /// </summary>
        private GameObject[] mFilteredList = new GameObject[0];
        /// <summary>
        /// Guards the += below so the row handler is attached only once across rebuilds.
        /// </summary>
        private bool mIsInitializedItemAdded;

        void Awake()
        {
            this.mScrollButtonUI.SetReleasedEvent(this.mScrollUI, this.mScrollDelta);

            this.mSearchFieldUI.mReleasedSearchButtonUI += this.ClearAndCreate;
            this.mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                this.mSearchFieldUI.SetEmpty();
                this.ClearAndCreate();
            };
        }

        /// <summary>
        /// 設定を表示します。
        /// </summary>
        public void SetDisp(IList<GameObject> list)
        {
            this.mList.Set(list);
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

        private void ClearAndCreate()
        {
            var wGameObjectList = this.mList.Where(c => this.mSearchFieldUI.IsMatch(c.name)).ToArray();

            this.mFilteredList = wGameObjectList;
            this.mScrollUI.SetLimitSafe(wGameObjectList.Length);
            if (!this.mIsInitializedItemAdded)
            {
                this.mIsInitializedItemAdded = true;
            this.mScrollUI.mInitializedItem += (n) =>
            {
                // The field is read at call time, so the single handler always sees the latest
                // filter result.
                var wFilteredList = this.mFilteredList;
                var wScrollButtonUI = n.mValue;
                var wIndex = n.mIndex;

                if (wFilteredList.Length <= wIndex)
                {
                    return;
                }

                var wGameObject = wFilteredList[wIndex];

                // The index reported is the object's position in the SetDisp list.
                wScrollButtonUI.mReleased = () => this.mReleased.Call(this.mList.IndexOf(wGameObject));
                wScrollButtonUI.SetText(wGameObject.name);
            };
            }

            // Rebuilding after the filter update lets the handler fill each row from the new
            // array.
            this.mScrollUI.ClearAndCreate(null);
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
