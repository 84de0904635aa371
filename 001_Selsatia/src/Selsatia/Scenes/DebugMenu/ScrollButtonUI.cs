/*
 * Wires four scroll buttons under one GameObject to a scroll target. Up and down move by the given
 * delta and the high-speed pair by twice that, with negative values for downward movement. Two
 * overloads do the same wiring, one for an IScrollUI and one for an NGUI UIScrollView.
 */
using System;
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// スクロールボタンUI
    /// </summary>
    [Serializable]
    public sealed class ScrollButtonUI : SerializableUIBase
    {
        [SerializeField]
        private GameObject mGameObject;

        private ButtonUI mUpButtonUI;

        private ButtonUI mDownButtonUI;

        private ButtonUI mHighSpeedUpButtonUI;

        private ButtonUI mHighSpeedDownButtonUI;

        public ScrollButtonUI() { }

        /// <summary>
        /// Returns the field when it is set; otherwise builds a ButtonUI from mGameObject and the
        /// child name "UpButton". The other three properties follow the same pattern with their own
        /// names.
        /// </summary>
        private IButtonEvent UpButtonEvent
        {
            get
            {
                return mUpButtonUI ?? new ButtonUI(mGameObject, "UpButton");
            }
        }

        private IButtonEvent DownButtonEvent
        {
            get
            {
                return mDownButtonUI ?? new ButtonUI(mGameObject, "DownButton");
            }
        }

        private IButtonEvent HighSpeedUpButtonEvent
        {
            get
            {
                return mHighSpeedUpButtonUI ?? new ButtonUI(mGameObject, "HighSpeedUpButton");
            }
        }

        private IButtonEvent HighSpeedDownButtonEvent
        {
            get
            {
                return mHighSpeedDownButtonUI ?? new ButtonUI(mGameObject, "HighSpeedDownButton");
            }
        }

        /// <summary>
        /// スクロールのイベント設定
        /// </summary>
        /// <param name="scrollUI">スクロールするUI</param>
        /// <param name="scrollDelta">スクロール量</param>
        public void SetReleasedEvent(IScrollUI scrollUI, float scrollDelta)
        {
            // Worked example: with scrollDelta 10, releasing Up scrolls by 10, Down by -10,
            // HighSpeedUp by 20 and HighSpeedDown by -20. The lambdas capture scrollUI and
            // scrollDelta, so the values passed in this call are the ones used on every later
            // release.
            UpButtonEvent.mReleased += () => scrollUI.Scroll(scrollDelta);
            DownButtonEvent.mReleased += () => scrollUI.Scroll(-scrollDelta);
            HighSpeedUpButtonEvent.mReleased += () => scrollUI.Scroll(scrollDelta * 2);
            HighSpeedDownButtonEvent.mReleased += () => scrollUI.Scroll(-scrollDelta * 2);
        }

        /// <summary>
        /// スクロールのイベント設定
        /// </summary>
        /// <param name="scrollUI">スクロールするUI</param>
        /// <param name="scrollDelta">スクロール量</param>
        public void SetReleasedEvent(UIScrollView scrollUI, float scrollDelta)
        {
            // Same mapping as the IScrollUI overload. It is a separate overload because
            // UIScrollView is a distinct type with its own Scroll method.
            UpButtonEvent.mReleased += () => scrollUI.Scroll(scrollDelta);
            DownButtonEvent.mReleased += () => scrollUI.Scroll(-scrollDelta);
            HighSpeedUpButtonEvent.mReleased += () => scrollUI.Scroll(scrollDelta * 2);
            HighSpeedDownButtonEvent.mReleased += () => scrollUI.Scroll(-scrollDelta * 2);
        }
    }
}
