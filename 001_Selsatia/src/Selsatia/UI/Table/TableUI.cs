/*
 * Builds a grid of copies of a template object under an NGUI UIGrid and raises events as cells are
 * made and refreshed. Init runs once, from Awake or Create. It adds a TableItemRoot child that
 * holds the grid and moves the template under an inactive holder. Create sets the grid's spacing,
 * arrangement, per-line count and pivot, destroys the old cells, and then builds one holder per
 * slot in line order. Only the first mItemCount holders get a template copy. UpdateTableItem and
 * GetTableItem walk the same order. Create events fire only while building; update events fire
 * both then and on UpdateTableItem.
 */
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Selsatia.UI.Table
{
    [DisallowMultipleComponent]
    public sealed class TableUI : CachableMonoBehaviour
    {
        [SerializeField, Label("並び順")]
        private UIGrid.Arrangement mArrangement = UIGrid.Arrangement.Vertical;

        [SerializeField, Label("間隔")]
        private Vector2 mInterval = new Vector2(100f, 100f);

        [SerializeField, Label("作成するオブジェクト")]
        private GameObject mTableItem = null;

        [SerializeField, Label("横")]
        private int mWidth;

        [SerializeField, Label("縦")]
        private int mHeight;

        [SerializeField, Label("基準")]
        private UIWidget.Pivot mPivot = UIWidget.Pivot.Center;

        private GameObject mTableItemRoot;
        /// <summary>
        /// Set only by Create(x, y[, max]); the parameterless Create with this still 0 builds empty
        /// holders and no items.
        /// </summary>
        private int mItemCount;

        private UIGrid mTable;
        /// <summary>
        /// Holds only real items in build order, not the empty holders, so a slot index past Count
        /// has no item.
        /// </summary>
        private List<GameObject> mTableItemList = new List<GameObject>();

        /// <summary>
        /// All events start as empty lambdas, and ClearEvent restores that state.
        /// </summary>
        public event Action<GameObject, int, int> mOnCreateTableItemEventAtCollumn = (a, b, c) => { };
        public event Action<GameObject, int> mOnCreateTableItemEventAtIndex = (a, b) => { };
        public event Action<GameObject, int, int> mOnUpdateTableItemEventAtCollumn = (a, b, c) => { };
        public event Action<GameObject, int> mOnUpdateTableItemEventAtIndex = (a, b) => { };
        public event Action mOnCreateComplete = () => { };

        public ReadOnlyCollection<GameObject> TableItemList
        {
            get
            {
                // AsReadOnly wraps the live list, so the returned view reflects later calls to
                // Create.
                return mTableItemList.AsReadOnly();
            }
        }

        private bool mIsInit = false;

        private void Init()
        {
            if (mIsInit)
            {
                return;
            }
            mIsInit = true;

            // The root copies this object's layer and local scale so the cells render with it.
            mTableItemRoot = new GameObject("TableItemRoot");
            mTableItemRoot.layer = gameObject.layer;
            mTableItemRoot.SetParent(gameObject);
            mTableItemRoot.SetLocalScale(gameObject.transform.localScale);
            mTableItemRoot.ResetLocalPosition();

            mTable = mTableItemRoot.AddComponent<UIGrid>();

            var tableItemPrefabRoot = new GameObject("TableItemPrefabRoot");
            tableItemPrefabRoot.SetParent(gameObject);
            tableItemPrefabRoot.SetActive(false);
            // mTableItem must be assigned in the inspector; the template itself then sits under an
            // inactive parent and is not shown.
            mTableItem.SetParent(tableItemPrefabRoot);
        }

        #region MonoBehaviour methods.

        private void Awake()
        {
            this.Init();
        }

        private void Start()
        {

        }
        #endregion // MonoBehaviour methods.

        #region Public methods

        public void Create()
        {
            this.Init();

            // パラメータ
            mTable.cellWidth = this.mInterval.x;
            mTable.cellHeight = this.mInterval.y;
            mTable.arrangement = this.mArrangement;
            // The grid wraps after mHeight cells for Vertical, or after mWidth cells for
            // Horizontal.
            mTable.maxPerLine = this.mHeight;
            if (this.mArrangement == UIGrid.Arrangement.Horizontal)
            {
                mTable.maxPerLine = this.mWidth;
            }

            mTable.pivot = this.mPivot;

            this.mTableItemList.Clear();
            this.mTableItemRoot.DestroyAllChild();
            // CreateTableItems is an iterator, so no cell is built and no event fires until the
            // returned sequence is enumerated.
            this.mTableItemList.Set(this.CreateTableItems());

            // Asks the UIGrid to lay out the new children on its next update.
            mTable.repositionNow = true;
        }

        public void Create(int x, int y)
        {
            // Fills every slot: Create(3, 2) makes 6 items.
            this.Create(x, y, x * y);
        }

        public void Create(int x, int y, int max)
        {
            mWidth = x;
            mHeight = y;
            mItemCount = max;
            
            this.Create();
        }

        private IEnumerable<GameObject> CreateTableItems()
        {
            int items = 0;
            int w = mWidth;
            int h = mHeight;

            // For Horizontal the loops swap, so the outer loop runs over the mHeight lines and the
            // inner loop over the mWidth cells per line.
            if (this.mArrangement == UIGrid.Arrangement.Horizontal)
            {
                h = this.mWidth;
                w = this.mHeight;
            }

            for (int x = 0; x < w; x++)
            {
                for (int y = 0; y < h; y++)
                {
                    // Every slot gets a holder, even past mItemCount, so the grid keeps its full
                    // shape with empty cells.
                    var dummyObj = new GameObject("TableItem");
                    dummyObj.SafeSetParent(mTableItemRoot);

                    // Example: a 3 by 2 table with max 4 gives slots 4 and 5 empty holders, and
                    // the list ends with 4 items.
                    if (items >= mItemCount)
                    {
                        items++;
                        continue;
                    }

                    GameObject scrollItem = null;
                    // NGUITools.AddChild puts a copy of the template under the holder.
                    scrollItem = NGUITools.AddChild(dummyObj, mTableItem);
                    // Both create events fire before both update events, so update handlers see
                    // cells that create handlers have already set up.
                    this.OnCreateItemAtCollumn(scrollItem, x, y);
                    this.OnCreateItemAtIndex(scrollItem, items);
                    this.OnUpdateItemAtCollumn(scrollItem, x, y);
                    this.OnUpdateItemAtIndex(scrollItem, items);
                    items++;

                    yield return scrollItem;
                }
            }

            // Fires only after the last slot, when the sequence has been enumerated to the end.
            this.mOnCreateComplete.Call();
        }

        public void UpdateTableItem()
        {
            int index = 0;
            int w = this.mWidth;
            int h = this.mHeight;

            if (this.mArrangement == UIGrid.Arrangement.Horizontal)
            {
                h = this.mWidth;
                w = this.mHeight;
            }

            for (int x = 0; x < w; x++)
            {
                for (int y = 0; y < h; y++)
                {
                    // Past the created count this returns null, and the update helpers skip null
                    // cells.
                    var obj = this.GetTableItem(x, y);
                    this.OnUpdateItemAtCollumn(obj, x, y);
                    this.OnUpdateItemAtIndex(obj, index);
                    index++;
                }
            }
        }
        #endregion

        // 指定した位置のオブジェクトを取得
        public GameObject GetTableItem(int x, int y)
        {
            // Matches the build order for either arrangement. With Vertical and mHeight 2, (1, 0)
            // is index 2. Slots past the created count return null.
            int stride = this.mArrangement == UIGrid.Arrangement.Horizontal ? this.mWidth : this.mHeight;
            int index = x * stride + y;
            GameObject obj = null;
            if (index >= this.mTableItemList.Count)
            {
                obj = null;
            }
            else
            {
                obj = this.mTableItemList[index];
            }

            return obj;
        }

        private void OnCreateItemAtIndex(GameObject obj, int index)
        {
            this.mOnCreateTableItemEventAtIndex.Call(obj, index);
        }

        private void OnCreateItemAtCollumn(GameObject obj, int x, int y)
        {
            this.mOnCreateTableItemEventAtCollumn.Call(obj, x, y);
        }

        private void OnUpdateItemAtIndex(GameObject obj, int index)
        {
            if (obj == null)
            {
                return;
            }

            this.mOnUpdateTableItemEventAtIndex.Call(obj, index);
        }

        private void OnUpdateItemAtCollumn(GameObject obj, int x, int y)
        {
            if (obj == null)
            {
                return;
            }

            this.mOnUpdateTableItemEventAtCollumn.Call(obj, x, y);
        }

        // 作成・更新イベントを空にする
        public void ClearEvent()
        {
            // Assigning inside the class drops every subscriber at once; mOnCreateComplete is not
            // reset here.
            this.mOnCreateTableItemEventAtCollumn = (a, b, c) => { };
            this.mOnCreateTableItemEventAtIndex = (a, b) => { };
            this.mOnUpdateTableItemEventAtCollumn = (a, b, c) => { };
            this.mOnUpdateTableItemEventAtIndex = (a, b) => { };
        }
    }
}
