/*
 * Builds and manages the items of an NGUI scroll view: it clones a prefab a given number of times
 * under a generated root, lays the clones out with a UIGrid and can keep one item centered. Most
 * entry points call the idempotent Init first, so they work even if Awake has not run yet. Create
 * destroys old children, clones the items while raising per-item creation events, then flags the
 * grid for repositioning. The grid's reposition callback runs ResetPosition, which rewinds the
 * view, centers on the start index and runs a one-shot action. UpdateScrollItem re-raises update
 * events over the existing items, and the center handler turns the centered object back into an
 * index.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 中央に来たスクロールアイテムをセンタリング出来る
    /// </summary>
    [DisallowMultipleComponent]
    [RequireComponent(typeof(UIScrollView))]
    public sealed class ScrollUI : CachableMonoBehaviour, IScrollUI
    {
        #region Field

        /// <summary>
        /// スクロールビューの中身にする対象
        /// </summary>
        [Label("オブジェクトのプレハブ")]
        public GameObject mScrollItemPrefab;

        /// <summary>
        /// 初期位置からのオフセット
        /// </summary>
        [Label("初期位置からのオフセット")]
        public Vector2 mOffsetPos;

        /// <summary>
        /// Used as the grid's cell width and height, and as the divisor when counting how many
        /// items fit in the view.
        /// </summary>
        [Label("オブジェクト同士の間隔")]
        public Vector2 mInterval;               //オブジェクト同士の間隔

        /// <summary>
        /// Read only during Init; when false no centering component is added, so mUICenterOnChild
        /// stays null, the CenterOn methods return at once and no center events fire.
        /// </summary>
        [SerializeField]
        [Label("センタリングする")]
        private bool mIsCentering;              //センタリングをしないといけないとき用
        /// <summary>
        /// Items in index order; the position in this list is the index passed to every event and
        /// looked up by the center handler.
        /// </summary>
        private readonly List<GameObject> mScrollItemList = new List<GameObject>();
        private readonly List<GameObject> mItemParentList = new List<GameObject>();
        private UIScrollView mUIScrollView;
        private UIGrid mUIGrid;
        private UICenterOnChildCustom mUICenterOnChild;
        private GameObject mScrollItemRoot;
        private GameObject mScrollItemPrefabRoot;
        private GameObject mDummy;
        /// <summary>
        /// Number of items to build; its last index (count - 1) is what triggers the
        /// update-complete event.
        /// </summary>
        private int mScrollItemCount;
        /// <summary>
        /// Index of the centered item; becomes -1 when the centered object is not in
        /// mScrollItemList, because FindIndex returns -1.
        /// </summary>
        private int mNowPage;
        /// <summary>
        /// Item to center on after each reposition; 0 is never centered explicitly and is left to
        /// Recenter.
        /// </summary>
        private int mStartIndex;
        private int mViewItemCount;
        /// <summary>
        /// True from Init until the first ResetPosition, which is the only call that runs
        /// mFirstAction.
        /// </summary>
        private bool mFirstCreate;
        /// <summary>
        /// Starts as a no-op and gets ResetPosition added in Init; the grid's reposition callback
        /// raises it through OnResetPosition.
        /// </summary>
        private event Action mResetPostionEvent = () => { };
        private Action mFirstAction;

        /// <summary>
        /// Kept so AttachUIGrid can reapply the layout during Init; a max per line of 0 means one
        /// row or column along the scroll direction.
        /// </summary>
        private UIGrid.Arrangement mGridArrangement;
        private int mGridMaxPerLine;

        /// <summary>
        /// Indices of items counted as visible; InScrollViewItemObjectActive adds each index only
        /// once.
        /// </summary>
        private List<int> mCullItemNumList = new List<int>();
        /// <summary>
        /// Indices whose update handler left them inactive, so they are not reactivated;
        /// UpdateScrollItem empties it.
        /// </summary>
        private List<int> mDeactiveNumList = new List<int>();

        #endregion

        #region Event

        /// <summary>
        /// スクロールのアイテムが全て生成し終わった際に呼ばれるイベント
        /// </summary>
        public event Action mOnCreatedScrollItemAllEvent = () => { };

        /// <summary>
        /// スクロールのアイテムが生成された際に呼ばれるイベント
        /// </summary>
        public event Action<GameObject, int> mOnCreatedScrollItemEvent = (a,b) => { };
        /// <summary>
        /// A plain field rather than an event so ClearAndCreate can replace it; Create resets it to
        /// a no-op at its end, so a callback applies to one build only.
        /// </summary>
        public Action<GameObject, int> mOnCreatedScrollItemEventOnce = (a, b) => { };

        /// <summary>
        /// スクロールのアイテムが更新された際に呼ばれるイベント
        /// </summary>
        public event Action<GameObject, int> mOnUpdateScrollItemEvent = (a, b) => { };

        /// <summary>
        /// スクロールのアイテムの中央にしたときに呼ばれるイベント
        /// </summary>
        public event Action<GameObject, int> mOnCenter = (a, b) => { };

        /// <summary>
        /// スクロールのアイテムの更新が完了した際に呼ばれるイベント
        /// </summary>
        public event Action mOnUpdateCompleteEvent = () => { };

        /// <summary>
        /// 更新処理で呼ばれるイベント
        /// </summary>
        public event Action mOnUpdate = () => { };

        /// <summary>
        /// 中央にページ数が変更されたときに呼ばれるイベント
        /// </summary>
        public event Action<int> mChangedPageNum = (a) => { };

        #endregion

        #region プロパティ
        
        /// <summary>
        /// 生成したScrollItemのリスト
        /// </summary>
        public ReadOnlyCollection<GameObject> ScrollItemList
        {
            // The wrapper reads the live list, so callers see later additions and removals.
            get { return mScrollItemList.AsReadOnly(); }
        }

        /// <summary>
        /// 今中央にいるページ数
        /// </summary>
        public int NowPageNum
        {
            get { return mNowPage; }
        }

        #endregion

        #region 初期化関連

        private bool mIsInit = false;
        /// <summary>
        /// mIsInit is set before any work because AttachUIGrid calls SetGrid, which calls Init
        /// again; the early return stops that recursion.
        /// </summary>
        private void Init()
        {
            if (mIsInit)
            {
                return;
            }
            mIsInit = true;

            mUIScrollView = gameObject.GetComponentWithLog<UIScrollView>();

            // Copied onto the generated roots so clones get the same scale as this object.
            var localScale = gameObject.GetLocalScale();

            mScrollItemRoot = new GameObject("ScrollItemRoot");
            mScrollItemRoot.SetParent(gameObject);
            mScrollItemRoot.transform.SetLocalScale(localScale);
            // The offset moves the whole item root, shifting every item together.
            mScrollItemRoot.SetLocalPosition(mOffsetPos);
            mScrollItemRoot.layer = gameObject.layer;

            mDummy = new GameObject("SortParent");
            mDummy.SafeSetParent(gameObject);
            // Must follow the creation of mScrollItemRoot, since the grid and the centering
            // component are added to that root.
            AttachUIGrid();
            EnableUICenterOnChild();

            // A prefab with a parent is a scene object; it is moved under an inactive root of its
            // own so the template stays hidden and outside the grid.
            if (mScrollItemPrefab.transform.parent != null)
            {
                mScrollItemPrefabRoot = new GameObject("ScrollItemPrefabRoot");
                mScrollItemPrefabRoot.SetParent(gameObject);
                mScrollItemPrefabRoot.transform.SetLocalScale(localScale);
                mScrollItemPrefabRoot.SetActive(false);
                mScrollItemPrefab.SetParent(mScrollItemPrefabRoot);
            }

            mFirstCreate = true;
            mResetPostionEvent += ResetPosition;

            // カリングを行うには必須
            var panel = mUIScrollView.GetComponent<UIPanel>();
            // Every clip move of the panel runs OnMove, which only makes sure Init has run.
            panel.onClipMove = OnMove;
        }

        void Awake()
        {
            Init();
        }

        private void OnMove(UIPanel panel)
        {
            Init();
        }
        void Start()
        {
        }

        #endregion

        #region スクロール最適化

        /// <summary>
        /// Works out how many items fit in the view. Example: a 600-wide horizontal view with 100
        /// spacing gives (600 + 200) / 100 = 8; with 3 per line that becomes 24, and the result is
        /// capped at mScrollItemCount. A spacing of 0 is replaced by 1 to avoid dividing by zero.
        /// </summary>
        private void CullingObjectInit()
        {
            Init();

            //ビューの大きさを測る
            var viewSize = (mUIScrollView.panel.GetViewSize() + mInterval * 2);
            // 縦横どちらに展開されるのかを確認
            bool isRight = mUIScrollView.movement == UIScrollView.Movement.Horizontal ? true : false;

            // 展開方向に応じて、どれだけ配列が可視化できる＝前後に配列できるか計算する
            if (isRight)
            {
                mViewItemCount = (int)Math.Round(viewSize.x / (mInterval.x == 0 ? 1 : mInterval.x));
            }
            else
            {
                mViewItemCount = (int)Math.Round(viewSize.y / (mInterval.y == 0 ? 1 : mInterval.y));
            }
            if (mGridMaxPerLine != 0)
            {
                mViewItemCount *= mGridMaxPerLine;
            }

            mViewItemCount = mViewItemCount > mScrollItemCount
                ? mScrollItemCount
                : mViewItemCount;

            //スクロールアイテム配列の番号をリストに格納しておく
            for (int i = 0; i < mViewItemCount; ++i)
            {
                mCullItemNumList.Add(i);
            }
            // スクロールビューの固まりを軽減
            mUIScrollView.dragEffect = UIScrollView.DragEffect.Momentum;
        }
        
        void Update()
        {
            // Raised every frame.
            mOnUpdate.Call();
        }

        /// <summary>
        /// Reactivates item i unless it is listed in mDeactiveNumList; an item the camera reports
        /// as pressed is not reactivated. An item that was inactive gets an update event first, and
        /// if that handler leaves it inactive its index is recorded so later calls skip it.
        /// </summary>
        private void InScrollViewItemObjectActive(GameObject obj, int i)
        {
            Init();

            if (!mDeactiveNumList.Contains(i))
            {
                bool isActive = obj.activeInHierarchy;
                if (!UICamera.IsPressed(obj))
                {
                    NGUITools.SetActive(obj, true, false);
                }
                //非アクティブだったなら、更新処理を入れる
                if (!isActive)
                {
                    OnUpdateScrollItemEvent(obj, i);
                    //更新処理で非アクティブ化したなら、リストに追加する
                    if (!obj.activeInHierarchy)
                    {
                        mDeactiveNumList.Add(i);
                    }
                }
                if (!mCullItemNumList.Contains(i))
                {
                    mCullItemNumList.Add(i);
                }
            }
        }
        #endregion

        #region スクロール制御
        /// <summary>
        /// GridUIをアタッチ
        /// </summary>
        private void AttachUIGrid()
        {
            mUIGrid = mScrollItemRoot.SafeGetComponent<UIGrid>();
            // Matching the content pivot makes the grid lay out from the same anchor the scroll
            // view uses.
            mUIGrid.pivot = mUIScrollView.contentPivot;

            //各アイテムの間隔、高さを設定
            mUIGrid.cellWidth = mInterval.x;
            mUIGrid.cellHeight = mInterval.y;

            SetGrid(mGridArrangement, mGridMaxPerLine);
        }


        /// <summary>
        /// グリッドの配置を設定する
        /// </summary>
        /// <param name="arrangement"></param>
        /// <param name="maxperLine"></param>
        public void SetGrid(UIGrid.Arrangement arrangement,int maxperLine)
        {
            Init();
            mGridArrangement = arrangement;
            mGridMaxPerLine = maxperLine;

            mUIGrid.maxPerLine = mGridMaxPerLine;
            // With no per-line limit the arrangement follows the scroll direction; the stored
            // arrangement is used only when a limit is set.
            if(mGridMaxPerLine == 0)
            {
                mUIGrid.arrangement = mUIScrollView.movement == UIScrollView.Movement.Horizontal ? UIGrid.Arrangement.Horizontal : UIGrid.Arrangement.Vertical;
            }
            else
            {
                mUIGrid.arrangement = mGridArrangement;
            }
            
            // Sets a flag rather than laying out now, so the grid repositions on its own next
            // update.
            mUIGrid.repositionNow = true;
        }

        /// <summary>
        /// スクロールアイテムのセンタリング可能化
        /// </summary>
        private void EnableUICenterOnChild()
        {
            if (!mIsCentering)
            {
                return;
            }

            mUICenterOnChild = mScrollItemRoot.SafeGetComponent<UICenterOnChildCustom>();
            mUICenterOnChild.onCenter += (obj) =>
            {
                int i = mNowPage;

                // Maps the centered object back to its list index.
                mNowPage = mScrollItemList.FindIndex(item => item.Equals(obj));

                //中央になった時に呼ばれるイベントを呼ぶ
                mOnCenter.Call(obj, mNowPage);

                // mOnCenter fires on every centering, but mChangedPageNum fires only when the
                // index actually changes.
                if (i != mNowPage)
                {
                    mChangedPageNum.Call(mNowPage);
                }

            };
        }
        #endregion

        #region 生成系

        /// <summary>
        /// The Create overloads store the start index and count and then funnel into the
        /// parameterless Create.
        /// </summary>
        public void Create(int startIndex, int scrollItemCount)
        {
            mStartIndex = startIndex;
            Create(scrollItemCount);
        }

        public void Create(int scrollItemCount)
        {
            mScrollItemCount = scrollItemCount;
            Create();
        }
        public void Create()
        {
            Init();
            // 生成したスクロールアイテム要素を削除
            DestroyAllChild();
            // 指定した数だけ作成する
            mScrollItemList.Set(CreateScrollItems());
            // スクロールアイテム生成終了時のイベントを発行する
            mOnCreatedScrollItemAllEvent.Call();
            //リポジションイベントを登録
            mUIGrid.onReposition = OnResetPosition;
            // onReposition is assigned before the flag is set, so the grid's layout pass ends in
            // ResetPosition.
            mUIGrid.repositionNow = true;
            mOnCreatedScrollItemEventOnce = (a, b) => { };
        }

        public void Create(Action repositionAct)
        {
            Create();

            // Stored after Create returns; this works because the reposition is deferred. It runs
            // only if ResetPosition still sees mFirstCreate, which holds only for the first reset
            // after Init.
            mFirstAction = repositionAct;
        }
        public void Create(int count, Action repositionAct)
        {
            mScrollItemCount = count;
            Create(repositionAct);
        }

        public void Create(int start,int count, Action repositionAct)
        {
            mStartIndex = start;
            mScrollItemCount = count;
            Create(repositionAct);
        }

        /// <summary>
        /// 生成したスクロールアイテム要素の更新
        /// </summary>
        public void UpdateScrollItem(bool isRepositionNow)
        {
            Init();
            //指定した回数分、要素を設定する前の初期化処理を行う
            for (int i = 0; i < mScrollItemCount; ++i)
            {
                GameObject obj = ScrollItemList[i];
                obj.SetActive(true);
                //リセット処理を行う
                OnUpdateScrollItemEvent(obj, i);

            }
            mDeactiveNumList.Clear();
            mUIGrid.repositionNow = isRepositionNow;
        }
        public void UpdateScrollItem(int startIndex)
        {
            mStartIndex = startIndex;
            // The new start index takes effect when the grid's reposition callback reaches
            // ResetPosition.
            UpdateScrollItem(true);
        }
        #endregion

        #region スクロールアイテムの制御

        //スクロールアイテム生成処理
        private IEnumerable<GameObject> CreateScrollItems()
        {
            for (int i = 0; i < mScrollItemCount; ++i)
            {
                GameObject scrollItem = NGUITools.AddChild(mScrollItemRoot, mScrollItemPrefab);
                scrollItem.SafeSetParent(mScrollItemRoot);

                scrollItem.SetLayerRecursively(mScrollItemRoot.layer);
                //要素番号を名前に付加する
                scrollItem.name += "-" + (i + 1);
                OnCreatedScrollItemEvent(scrollItem, i);
                mOnCreatedScrollItemEventOnce.Call(scrollItem, i);
                yield return scrollItem;
            }
        }

        /// <summary>
        /// カリング用スクロールアイテムの作成
        /// </summary>
        private void CreateScroll()
        {
            Init();
            mItemParentList.Clear();
            mScrollItemList.Clear();
            for (int i = 0; i < mViewItemCount; ++i)
            {

                var scrollItem = NGUITools.AddChild(mScrollItemRoot, mScrollItemPrefab);
                scrollItem.SafeSetParent(mScrollItemRoot);

                //要素番号を名前に付加する
                scrollItem.name += "-" + (i + 1);
                OnCreatedScrollItemEvent(scrollItem, i);
                mScrollItemList.Add(scrollItem);
            }

            AddScrollItemAction();
        }

        //カリング用スクロールアイテム追加処理
        private IEnumerator AddScrollItem()
        {

            if (mItemParentList.IsNullOrEmpty())
            {
                yield break;
            }
            for (int i = mViewItemCount; i < mScrollItemCount; ++i)
            {
                var parent = mItemParentList[i];
                var scrollItem = NGUITools.AddChild(mScrollItemRoot, mScrollItemPrefab);

                scrollItem.SafeSetParent(parent);

                //要素番号を名前に付加する
                scrollItem.name += "-" + (i + 1);
                OnCreatedScrollItemEvent(scrollItem, i);
                scrollItem.SetActive(false);
                mScrollItemList.Add(scrollItem);
                yield return 0;
            }

        }

        public void AddScrollItemAction()
        {
            Init();
            // Starting by name allows the coroutine to be stopped by the same name.
            StartCoroutine("AddScrollItem");

        }
        public void DestroyAllChild()
        {
            Init();
            // Only the GameObjects are destroyed; mScrollItemList keeps its entries until Create
            // replaces them or Clear empties them.
            mScrollItemRoot.DestroyAllChild();
        }


        private void OnResetPosition()
        {
            mResetPostionEvent.Call();
        }
        public void ResetPositionIf(bool condition)
        {
            if (!condition)
            {
                return;
            }
            ResetPosition();
        }

        public void ResetPosition()
        {
            Init();

            //スクロールビュー自体の位置を戻す処理
            mUIScrollView.ResetPosition();
            // Only when centering is enabled: recenter first, then move to mStartIndex without
            // animation if it lies within 1..Count-1.
            if (mUICenterOnChild != null)
            {
                //センタリングさせる奴の位置を戻す処理
                mUICenterOnChild.Recenter();

                if(mStartIndex > 0 && mStartIndex < mScrollItemList.Count)
                {
                    var obj = mScrollItemList[mStartIndex]; ;
                    mUICenterOnChild.CenterOn(obj, false);
                }
            }
            if (mFirstCreate)
            {
                mFirstAction.Call();
                mFirstAction = () => { };
                mFirstCreate = false;
            }
        }

        #endregion

        #region イベント

        private void OnCreatedScrollItemEvent(GameObject gameObj, int index)
        {
            mOnCreatedScrollItemEvent.Call(gameObj, index);
        }
        /// <summary>
        /// Example: with 5 items the complete event fires after index 4; with 0 items it never
        /// fires.
        /// </summary>
        private void OnUpdateScrollItemEvent(GameObject gameObj, int index)
        {
            mOnUpdateScrollItemEvent.Call(gameObj, index);
            if (index == mScrollItemCount - 1)
            {
                OnUpdateScrollItemCompleteEvent();
            }
        }
        private void OnUpdateScrollItemCompleteEvent()
        {
            mOnUpdateCompleteEvent.Call();
        }
        #endregion
        /// <summary>
        /// mResetPostionEvent is left alone, so the grid's reposition still resets the view.
        /// </summary>
        public void ClearEvent()
        {
            mOnCreatedScrollItemAllEvent = () => { };
            mOnCreatedScrollItemEvent = (a, b) => { };
            mOnUpdateScrollItemEvent = (a, b) => { };
            mOnUpdateCompleteEvent = () => { };
            mOnUpdate = () => { };
            mChangedPageNum = (a) => { };
            mOnCenter = (a, b) => { };
            mFirstAction = () => { };
            mOnCreatedScrollItemEventOnce = (a, b) => { };
        }

        /// <summary>
        /// Write-only; reading the enabled state needs the UIScrollView itself.
        /// </summary>
        public bool ScrollEnable
        {
            set
            {
                mUIScrollView.enabled = value;
            }
        }

        /// <summary>
        /// Animated centering; it returns silently when centering is off or the index is out of
        /// range.
        /// </summary>
        public void CenterOn(int index)
        {
            if (mUICenterOnChild == null || index < 0 || mScrollItemList.Count <= index)
            {
                return;
            }
            var obj = mScrollItemList[index];
            mUICenterOnChild.CenterOn(obj, true);
        }
        /// <summary>
        /// Same checks as CenterOn, but jumps straight to the item.
        /// </summary>
        public void CenterOnImmediate(int index)
        {
            if (mUICenterOnChild == null || index < 0 || mScrollItemList.Count <= index)
            {
                return;
            }
            var obj = mScrollItemList[index];
            mUICenterOnChild.CenterOnImmediate(obj);
        }

        public void Scroll(float delta)
        {
            mUIScrollView.Scroll(delta);
        }

        public void Clear()
        {
            DestroyAllChild();
            mScrollItemList.Clear();
            // Setting the count to zero makes later UpdateScrollItem calls loop over nothing.
            mScrollItemCount = 0;
        }

        public void ClearAndCreate(int count,Action<GameObject,int> onCreated)
        {
            // The callback runs for each clone of this build only, because Create resets the field
            // afterwards.
            mOnCreatedScrollItemEventOnce = onCreated;
            Create(count);
        }

        public void RepositionGrid()
        {
            // Lays the grid out immediately instead of waiting for the repositionNow flag.
            mUIGrid.Reposition();
        }
    }

}
