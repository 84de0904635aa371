/*
 * Drives the left and right arrow buttons of a banner scroll. Awake takes a UIScrollArrowAnimation
 * from each button, sets the left one's mDir to -1 and the right one's to 1, and reports a release
 * of either button as that same signed step through mPressedArrow. SetDirection copies the scroll
 * axis and the serialized tween settings onto both animations, so the two arrows always animate
 * alike. A direction set before Awake is only stored, and it is applied when Awake runs.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.ScrollBanner
{
    public class ScrollBannerArrowUi : CachableMonoBehaviour
    {
        /// <summary>
        /// Starts as a no-op delegate so owners can add handlers with +=. Each handler receives -1
        /// for the left arrow and 1 for the right.
        /// </summary>
        public Action<int> mPressedArrow = (a) => { };

        [SerializeField] private ButtonUI mLeftButton;
        [SerializeField] private ButtonUI mRightButton;
        [SerializeField] private float mFrom = 5f;
        [SerializeField] private float mTo = -2.5f;
        [SerializeField] private iTween.LoopType mLoopType = iTween.LoopType.pingPong;
        [SerializeField] private iTween.EaseType mEaseType = iTween.EaseType.easeOutQuad;
        [SerializeField] private float mTime = 0.5f;
        [SerializeField] private float mDelay;

        UIScrollArrowAnimation mLeftAnimation;
        UIScrollArrowAnimation mRightAnimation;

        UIScrollArrowAnimation.DIRECTION_TYPE mDirection;

        void Awake()
        {
            mLeftAnimation = mLeftButton.GameObject.SafeGetComponent<UIScrollArrowAnimation>();
            mLeftAnimation.mDir = -1;
            mRightAnimation = mRightButton.GameObject.SafeGetComponent<UIScrollArrowAnimation>();
            mRightAnimation.mDir = 1;
            // Reapplies a direction stored before Awake, since at that point the animations were
            // null and SetDirection returned early.
            SetDirection(mDirection);
            mLeftButton.mReleased += () =>
                {
                    mPressedArrow.Call(-1);
                };
            mRightButton.mReleased += () =>
                {
                    mPressedArrow.Call(1);
                };
        }

        public virtual void SetDirection(UIScrollView.Movement movement)
        {
            // Any movement other than Horizontal, such as Vertical or Unrestricted, maps to
            // VERTICAL.
            SetDirection(movement == UIScrollView.Movement.Horizontal ? UIScrollArrowAnimation.DIRECTION_TYPE.HORIZONTAL : UIScrollArrowAnimation.DIRECTION_TYPE.VERTICAL);
        }

        public void SetDirection(UIScrollArrowAnimation.DIRECTION_TYPE direction)
        {
            mDirection = direction;
            if (null == mLeftAnimation || null == mRightAnimation)
            {
                return;
            }
            mLeftAnimation.Direction = mDirection;
            mRightAnimation.Direction = mDirection;

            // The tween values are copied only here, so changes to the serialized fields at
            // runtime take effect on the next SetDirection call.
            mLeftAnimation.From = mRightAnimation.From = mFrom;
            mLeftAnimation.To = mRightAnimation.To = mTo;
            mLeftAnimation.LoopType = mRightAnimation.LoopType = mLoopType;
            mLeftAnimation.EaseType = mRightAnimation.EaseType = mEaseType;
            mLeftAnimation.Time = mRightAnimation.Time = mTime;
            mLeftAnimation.Delay = mRightAnimation.Delay = mDelay;
        }

        public void SetArrowActive(bool active)
        {
            mLeftButton.SetActive(active);
            mRightButton.SetActive(active);
        }
    }
}
