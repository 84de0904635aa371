/*
 * A generic auto-advancing banner carousel built on NGUI. SetupUi rebuilds the banners by cloning
 * a template under the wrap content and lets the caller fill each clone. It then resets the
 * layout, centers the first banner and restarts the timer. Update moves to the next banner once
 * GachaSettings.MainBannerDuration seconds of unscaled time have passed since the last timer
 * reset. Holding the drag collider and every CenterOnNext also reset the timer. The optional
 * indexer follows the centered banner through onCenter, and the optional arrows step backward or
 * forward with wraparound.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common.ScrollBanner;
using Selsatia.Common.Settings;
using Selsatia.UI.Event;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common
{
    [Serializable]
    public class ScrollBannerUi<T> : CachableMonoBehaviour where T : UnityEngine.Component
    {
        [SerializeField]
        UIScrollView mScrollView;
        [SerializeField]
        UIGrid mUiGrid;
        [SerializeField]
        UIWrapContent mWrapContent; // 無限スクロールのコンポーネント
        [SerializeField]
        UICenterOnChild mCenterOnChild; // uiの中央寄せを行うコンポーネント

        [SerializeField]
        UIButtonEvent mDragColliderEvent;

        [SerializeField]
        ScrollBannerIndexerUi mIndexerUi;

        [SerializeField]
        ScrollBannerArrowUi mArrowUi;

        [SerializeField]
        T mOriginBanner;

        List<T> mBannerUiCollection = new List<T>();

        /// <summary>
        /// Starts at float.MaxValue so the check in Update stays false, and nothing advances, until
        /// the first TimerUpdate.
        /// </summary>
        float Timer = float.MaxValue;

        public int ItemNum { get { return mBannerUiCollection.Count; } }

        public void CenterOnImmediate(int index)
        {
            // Out-of-range indices are ignored.
            if (index < 0 || ItemNum <= index)
            {
                return;
            }
            mCenterOnChild.CenterOnImmediate(mBannerUiCollection[index].gameObject);
        }


        protected void SetupUi(int bannerNum, Action<T, int> createdItemCallBack)
        {
            // Scrolling is switched off when there are zero or one banners.
            mScrollView.enabled = 1 < bannerNum;

            // Old clones are destroyed. The template mOriginBanner is kept for the next rebuild.
            mBannerUiCollection.ForEach(banner =>
            {
                banner.SetActive(false);
                NGUITools.Destroy(banner.gameObject);
            });

            mBannerUiCollection.Clear();

            // The template is active while it is cloned so the clones start active. It is hidden
            // again once cloning ends.
            mOriginBanner.SetActive(true);
            {
                for (int i = 0; i < bannerNum; i++)
                {
                    var child = NGUITools.AddChild(mWrapContent.gameObject, mOriginBanner.gameObject);
                    var childUi = child.GetComponent<T>();
                    mBannerUiCollection.Add(childUi);

                    createdItemCallBack(childUi, i);
                }
            }
            // The wrap content stays off while the grid lays out its children and the scroll view
            // resets. It is then turned back on and sorted by scroll movement.
            mWrapContent.enabled = false;
            mOriginBanner.SetActive(false);

            mUiGrid.Reposition();
            mScrollView.ResetPosition();

            mWrapContent.enabled = true;
            mWrapContent.SortBasedOnScrollMovement();

            if (null != mIndexerUi)
            {
                mIndexerUi.Setup(bannerNum);
            }

            if (0 < mBannerUiCollection.Count)
            {
                mCenterOnChild.CenterOnImmediate(mBannerUiCollection[0].gameObject);
            }

            TimerUpdate();

            if (null != mArrowUi)
            {
                // The arrows are shown only when there are two or more banners.
                mArrowUi.SetArrowActive(1 < mBannerUiCollection.Count);
            }
        }

        void Awake()
        {
            // These hooks are set up only in Awake, so an indexer or arrow assigned later is never
            // connected.
            if (null != mIndexerUi)
            {
                mCenterOnChild.onCenter += (center) =>
                    {
                        var index = GetCenterIndex(center);
                        mIndexerUi.SetIndex(index);
                    };
            }

            if (null != mArrowUi)
            {
                mArrowUi.mPressedArrow += (dir) =>
                {
                    CenterOnNext(mCenterOnChild.centeredObject, dir < 0);
                };
                mArrowUi.SetDirection(mScrollView.movement);
            }

            // Each hold callback resets the timer, so auto-advance waits while the user is
            // dragging.
            mDragColliderEvent.mOnHold += (elapsedTime) =>
                {
                    TimerUpdate();
                }; // ドラッグ中はタイマー
        }

        private void Update()
        {
            // Example: with a duration of 5 and the last reset at 10 s of unscaled time, the
            // carousel advances at 15 s. Setting timeScale to zero does not stop it.
            if (Timer + GachaSettings.MainBannerDuration <= UnityEngine.Time.unscaledTime)
            {
                TimerUpdate();
                CenterOnNext(mCenterOnChild.centeredObject, false);
            }
        }

        int GetCenterIndex(GameObject center)
        {
            // Returns -1 when center is null or is not one of the banners.
            var centerBanner = mBannerUiCollection.Find(ui => ui.gameObject == center);
            return mBannerUiCollection.IndexOf(centerBanner);
        }

        void CenterOnNext(GameObject center, bool isPrev)
        {
            if (mBannerUiCollection.Count == 0)
            {
                return;
            }
            // Example with 4 banners: moving forward from index 3 gives 4, which wraps to 0.
            // Moving back from index 0 gives -1, which becomes 3. If the center is not found (-1),
            // forward gives 0 and back gives -2, which becomes the last banner.
            var nextIndex = GetCenterIndex(center) + (isPrev ? -1 : 1);
            if (mBannerUiCollection.Count <= nextIndex)
            {
                nextIndex = 0;
            }
            if (nextIndex < 0)
            {
                var count = mBannerUiCollection.Count;
                if (count < 1)
                {
                    count = 1;
                }
                nextIndex = count - 1;
            }
            var nextBanner = mBannerUiCollection[nextIndex];
            if (null != nextBanner)
            {
                TimerUpdate();
                // Uses CenterOn, unlike the CenterOnImmediate call in SetupUi.
                mCenterOnChild.CenterOn(nextBanner.transform);
            }
        }

        void TimerUpdate()
        {
            Timer = UnityEngine.Time.unscaledTime;
        }
    }
}
