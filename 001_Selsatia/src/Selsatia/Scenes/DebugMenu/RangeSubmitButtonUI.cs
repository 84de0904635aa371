/*
 * A scroll-list row that shows a label, a text input and four buttons: submit, min, random and
 * max. Awake wires each button so that releasing it first fires the shared mReleased callback and
 * then the button's own callback. The submit button also passes the input's current text. SetDisp
 * fills the per-button callbacks and the label from a RangeSubmitButtonUIData, while mReleased is
 * assigned separately through its own property.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// パラメータ変更用UI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class RangeSubmitButtonUI : Selsatia.Common.ScrollItemBehaviour
    {
        [SerializeField]
        private Selsatia.Common.LabelUI mLabelUI;

        [SerializeField]
        private UIInput mInputUI;

        [SerializeField]
        private Selsatia.Common.ButtonUI mSubmitButtonUI;

        [SerializeField]
        private Selsatia.Common.ButtonUI mMinButtonUI;

        [SerializeField]
        private Selsatia.Common.ButtonUI mRandomButtonUI;

        [SerializeField]
        private Selsatia.Common.ButtonUI mMaxButtonUI;

        /// <summary>
        /// 選択時 コールバック
        /// </summary>
        public System.Action<string> mReleasedSubmitButtonUI { private get; set; }

        /// <summary>
        /// Called with no argument after mReleased when the min button is released. Like the other
        /// callbacks, it can only be set from outside, not read.
        /// </summary>
        public System.Action mReleasedMinButtonUI { private get; set; }

        public System.Action mReleasedRandomButtonUI { private get; set; }

        public System.Action mReleasedMaxButtonUI { private get; set; }

        /// <summary>
        /// 選択時 コールバック
        /// </summary>
        public System.Action mReleased { private get; set; }

        private void Awake()
        {
            // The lambdas read the callback properties at release time, not at Awake, so callbacks
            // assigned later through SetDisp still take effect without re-subscribing.
            mSubmitButtonUI.mReleased += () =>
            {
                mReleased.Call();
                // Passes mInputUI.value as it is at the moment of release. No parsing or range
                // check happens here, so the receiver gets the raw text.
                mReleasedSubmitButtonUI.Call(mInputUI.value);
            };

            mMinButtonUI.mReleased += () =>
            {
                mReleased.Call();
                mReleasedMinButtonUI.Call();
            };

            mRandomButtonUI.mReleased += () =>
            {
                mReleased.Call();
                mReleasedRandomButtonUI.Call();
            };

            mMaxButtonUI.mReleased += () =>
            {
                mReleased.Call();
                mReleasedMaxButtonUI.Call();
            };
        }

        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="text">表示テキスト</param>
        public void SetText(string text)
        {
            mLabelUI.SetText(text);
        }

        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="format">表示フォーマット</param>
        /// <param name="args">表示引数</param>
        public void SetText(string format, params object[] args)
        {
            mLabelUI.SetText(format, args);
        }

        /// <summary>
        /// 表示データ設定
        /// </summary>
        /// <param name="data">表示データ</param>
        public void SetDisp(RangeSubmitButtonUIData data)
        {
            // Null data leaves the current callbacks and label untouched.
            if (data == null) return;
            mReleasedSubmitButtonUI = data.mReleasedSubmitButtonUI;
            mReleasedMinButtonUI = data.mReleasedMinButtonUI;
            mReleasedRandomButtonUI = data.mReleasedRandomButtonUI;
            // mReleased is not part of the data and keeps whatever was assigned to it before.
            mReleasedMaxButtonUI = data.mReleasedMaxButtonUI;
            SetText(data.mText);
        }
    }
}
