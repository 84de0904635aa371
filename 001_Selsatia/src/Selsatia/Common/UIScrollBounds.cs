/*
 * Sizes the widget on a UIWrapContent to span the whole virtual item range, binds a scroll bar to
 * it and uses that bar to toggle left and right arrows. Awake looks up the parent scroll view, the
 * wrap content on this object and the scroll view's bar. Each Update sets the arrows from the bar
 * value and hides both when the content is no larger than the viewport. It then recomputes the
 * sizes with CalcSize, so the size check always uses the previous frame's values.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class UIScrollBounds : CachableMonoBehaviour
    {
        #region serialize fields
        [SerializeField]
        private GameObject mLeftArrow;

        [SerializeField]
        private GameObject mRightArrow;

        #endregion // serialize fields

        #region private members

        private UIScrollView mUIScrollView;
        private UIWrapContent mUIWrapContent;
        private UIScrollBar mUIScrollBar;

        private UIWidget mUIWidget;
        private int mUIWidgetSize;
        private int mUIScrollViewSize;
        #endregion // private members

        #region MonoBehaviour methods.

        private void Awake()
        {
            mUIScrollView = this.GetComponentInParent<UIScrollView>();
            mUIWrapContent = GetComponent<UIWrapContent>();
            mUIScrollBar = (mUIScrollView != null) ? UIScrollViewExtensions.GetScrollBar(mUIScrollView) : null;
        }

        private void Update()
        {
            if (mUIScrollView == null ||
                mUIWrapContent == null ||
                mUIScrollBar == null)
            {
                return;
            }

            float posRate = mUIScrollBar.value;

            if (mLeftArrow != null)
            {
                // The left arrow shows once the bar leaves 0, and the right arrow shows while it
                // is below 1.
                mLeftArrow.SetActive(0 < posRate);
            }
            if (mRightArrow != null)
            {
                mRightArrow.SetActive(posRate < 1);
            }

            // Both sizes start at 0, so on the first frame, before CalcSize has run, both arrows
            // are hidden.
            if (mUIWidgetSize <= mUIScrollViewSize)
            {
                if (mLeftArrow != null) mLeftArrow.SetActive(false);
                if (mRightArrow != null) mRightArrow.SetActive(false);
            }

            CalcSize();
        }

        [ContextMenu("Calc Size")]
        public void CalcSize()
        {
            if (mUIScrollView == null || mUIWrapContent == null)
            {
                return;
            }

            // A negative minIndex is pushed one lower: minIndex -4 with maxIndex 0 gives a span of
            // 5, while minIndex 0 with maxIndex 9 gives 9.
            int minIdx = mUIWrapContent.minIndex < 0 ? mUIWrapContent.minIndex - 1 : mUIWrapContent.minIndex;
            int maxIdx = Mathf.Abs(mUIWrapContent.maxIndex - minIdx);

            mUIWidget = mUIWrapContent.SafeGetComponent<UIWidget>();
            mUIWidgetSize = mUIWrapContent.itemSize * maxIdx;
            // A zero span would make the widget zero-sized, so a size of 2 is used instead.
            if (maxIdx == 0)
            {
                mUIWidgetSize = 2;
            }

            // Only reached when called from the context menu without a bar; Update returns earlier
            // in that case.
            if (mUIScrollBar == null)
            {
                mUIScrollBar = mUIWidget.SafeGetComponent<UIScrollBar>();
            }

            switch (mUIScrollView.movement)
            {
                case UIScrollView.Movement.Horizontal:
                    mUIScrollView.horizontalScrollBar = mUIScrollBar;
                    // Pinned on the left, the width grows rightward from the list's start, and the
                    // viewport width comes from the clip region's z.
                    mUIWidget.pivot = UIWidget.Pivot.Left;
                    mUIWidget.width = mUIWidgetSize;   // widgetの横の長さ

                    // ビューポートの横辺の長さ
                    mUIScrollViewSize = (int)mUIScrollView.panel.finalClipRegion.z;
                    break;
                case UIScrollView.Movement.Vertical:
                    // The local X is saved and restored, so it stays the same across the pivot and
                    // height change.
                    var x = mUIWidget.GetLocalPositionX();
                    mUIScrollView.verticalScrollBar = mUIScrollBar;
                    mUIWidget.pivot = UIWidget.Pivot.Top;
                    mUIWidget.height = mUIWidgetSize;   // widgetの縦の長さ

                    // ビューポートの縦辺の長さ
                    mUIScrollViewSize = (int)mUIScrollView.panel.finalClipRegion.w;

                    mUIWidget.SetLocalPositionX(x);
                    break;
            }

        }

        #endregion // MonoBehaviour methods.
    }
}
