/*
 * Shows, hides and animates a pair of arrows for the NGUI scroll view on this object. Awake caches
 * the panel and scroll view and makes sure a progress bar is bound on the configured axis, then
 * sets it to 0. Start gives both arrows a UIScrollArrowAnimation and copies the public animation
 * fields into them. Each frame Update turns both arrows off when the scroll view cannot move on
 * that axis. Otherwise it reads the bar value and fades out the arrow at whichever end the view
 * has reached.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class UIScrollArrow : CachableMonoBehaviour
    {
        [SerializeField, Label("← or ↑")]
        private GameObject mLeftArrow;
        [SerializeField, Label("→ or ↓")]
        private GameObject mRightArrow;
        [SerializeField, Label("方向")]
        private UIScrollView.Movement mMoveMent;
        [SerializeField, Label("スクロール終端許容値")]
        private float mDistance = 0.005f;
        /// <summary>
        /// Delay, and the From, To, LoopType, EaseType and Time fields below, are copied into the
        /// arrow animations only once, in Start, so later edits do not reach them.
        /// </summary>
        public float Delay;

        /// <summary>
        /// LEFT means at the start (left or top), RIGHT means at the end (right or bottom), NON
        /// means in between; the arrow on the named side is hidden.
        /// </summary>
        public enum DRAG_POSITION { LEFT, NON, RIGHT }

        private const float MAX_VALUE = 1.0f;  // スクロールの終端値

        // private参照

        private UIPanel mPanel;
        private UIScrollView mScrollView;
        private UIProgressBar mScrollBar;

        private UIWidget mLeft;
        private UIWidget mRight;

        /// <summary>
        /// Update resets this to NON each frame before the end checks, so it only holds LEFT or
        /// RIGHT while the bar is near an end.
        /// </summary>
        private DRAG_POSITION mDragDirection = DRAG_POSITION.LEFT;

        // アニメーションに渡すパラメーター

        public float From = 5.0f;
        public float To = -2.5f;
        public iTween.LoopType LoopType = iTween.LoopType.pingPong;
        public iTween.EaseType EaseType = iTween.EaseType.easeOutQuad;
        public float Time = 0.5f;

        #region MonoBehaviour methods.

        private void Awake()
        {
            // Both come from this object, and AddScrollBar and Update use them with no null check,
            // so the object needs both components.
            mPanel = GetComponent<UIPanel>();
            mScrollView = GetComponent<UIScrollView>();

            AddScrollBar();
        }

        private void Start()
        {
            if (mLeftArrow == null || mRightArrow == null)
            {
                return;
            }

            AddArrowAnimation();
        }

        /// <summary>
        /// Reuses the scroll view's existing bar on the chosen axis, or otherwise takes a
        /// UIProgressBar from the panel through SafeGetComponent and assigns it to the scroll view.
        /// </summary>
        private void AddScrollBar()
        {
            if (mMoveMent == UIScrollView.Movement.Vertical)
            {
                if (mScrollView.verticalScrollBar == null)
                {
                    mScrollBar = mPanel.SafeGetComponent<UIProgressBar>();
                    mScrollView.verticalScrollBar = mScrollBar;
                }
                else
                {
                    mScrollBar = mScrollView.verticalScrollBar;
                }
            }
            else if (mMoveMent == UIScrollView.Movement.Horizontal)
            {
                if (mScrollView.horizontalScrollBar == null)
                {
                    mScrollBar = mPanel.SafeGetComponent<UIProgressBar>();
                    mScrollView.horizontalScrollBar = mScrollBar;
                }
                else
                {
                    mScrollBar = mScrollView.horizontalScrollBar;
                }
            }

            // With the bar at 0 the first check finds the view at its start, so only the right or
            // down arrow shows.
            mScrollBar.value = 0.0f;
        }

        private void AddArrowAnimation()
        {
            mDragDirection = DRAG_POSITION.LEFT;

            var l = mLeftArrow.SafeGetComponent<UIScrollArrowAnimation>();
            // The animation multiplies its tween value by this sign, so the left arrow and the
            // right arrow move in opposite directions.
            l.mDir = -1.0f;
            mLeft = mLeftArrow.GetComponent<UIWidget>();

            var r = mRightArrow.SafeGetComponent<UIScrollArrowAnimation>();
            r.mDir = 1.0f;
            mRight = mRightArrow.GetComponent<UIWidget>();

            // Movement values other than Horizontal and Vertical set no direction, which leaves
            // the animation's default, HORIZONTAL.
            switch (mMoveMent)
            {
                case UIScrollView.Movement.Horizontal:
                    l.Direction = r.Direction = UIScrollArrowAnimation.DIRECTION_TYPE.HORIZONTAL;
                    break;
                case UIScrollView.Movement.Vertical:
                    l.Direction = r.Direction = UIScrollArrowAnimation.DIRECTION_TYPE.VERTICAL;
                    break;
            }

            l.From = r.From = From;
            l.To = r.To = To;
            l.LoopType = r.LoopType = LoopType;
            l.EaseType = r.EaseType = EaseType;
            l.Time = r.Time = Time;
            l.Delay = r.Delay = Delay;
        }

        private void Update()
        {
            if (mLeftArrow == null || mRightArrow == null)
            {
                return;
            }

            if (!this.CanMove())
            {
                // スクロールが無効なら矢印も無効
                return;
            }

            var bounds = mScrollView.bounds;
            Vector3 constraint = mPanel.CalculateConstrainOffset(bounds.min, bounds.max);

            // 判定
            mDragDirection = DRAG_POSITION.NON;

            if (mMoveMent == UIScrollView.Movement.Horizontal)
            {
                this.HideHorizontalArrow(constraint);
            }
            else if (mMoveMent == UIScrollView.Movement.Vertical)
            {
                this.HideVerticalArrow(constraint);
            }
        }

        private bool CanMove()
        {
            // Besides answering, this sets both arrows active or inactive, so it runs every frame
            // even when scrolling is possible.
            bool CanFlag = true;

            // スクロールが無効なら矢印も無効

            if ((!mScrollView.shouldMoveHorizontally && mMoveMent == UIScrollView.Movement.Horizontal) ||
                (!mScrollView.shouldMoveVertically && mMoveMent == UIScrollView.Movement.Vertical))
            {
                CanFlag = false;
            }

            this.mLeftArrow.SetActive(CanFlag);
            this.mRightArrow.SetActive(CanFlag);

            return CanFlag;
        }

        private void HideHorizontalArrow(Vector3 constraint)
        {
            // Example with mDistance 0.005: a value of 0.003 hides the left arrow, 0.997 hides the
            // right one, and 0.5 shows both.
            float val = Mathf.Abs(mScrollBar.value);
            if (val <= this.mDistance)
            {
                // 末端付近
                this.mDragDirection = DRAG_POSITION.LEFT;
            }
            else if (MAX_VALUE - this.mDistance <= val)
            {
                // 末端付近
                this.mDragDirection = DRAG_POSITION.RIGHT;
            }

            if (this.mLeft != null)
            {
                // Hides by alpha and leaves active state to CanMove, which sets it every frame.
                this.mLeft.alpha = (this.mDragDirection != DRAG_POSITION.LEFT) ? 1.0f : 0.0f;
            }

            if (this.mRight != null)
            {
                this.mRight.alpha = (this.mDragDirection != DRAG_POSITION.RIGHT) ? 1.0f : 0.0f;
            }
        }

        /// <summary>
        /// Same rule as the horizontal case; here LEFT and RIGHT stand for top and bottom.
        /// </summary>
        private void HideVerticalArrow(Vector3 constraint)
        {
            float val = Mathf.Abs(mScrollBar.value);
            if (val <= this.mDistance)
            {
                // 末端付近
                this.mDragDirection = DRAG_POSITION.LEFT;
            }
            else if (MAX_VALUE - this.mDistance <= val)
            {
                // 末端付近
                this.mDragDirection = DRAG_POSITION.RIGHT;
            }

            if (this.mLeft != null)
            {
                this.mLeft.alpha = (this.mDragDirection != DRAG_POSITION.LEFT) ? 1.0f : 0.0f;
            }

            if (this.mRight != null)
            {
                this.mRight.alpha = (this.mDragDirection != DRAG_POSITION.RIGHT) ? 1.0f : 0.0f;
            }
        }
        #endregion // MonoBehaviour methods.

        /// <summary>
        /// Only swaps the reference; called after Start, the new arrow gets no animation from this
        /// class, and the faded widget is still the old one.
        /// </summary>
        public void SetRightArrow(GameObject gameObject)
        {
            mRightArrow = gameObject;
        }

        public void SetLeftArrow(GameObject gameObject)
        {
            mLeftArrow = gameObject;
        }
    }
}
