/*
 * A scroll-list row with a descriptive label and a separate labelled button, plus the data object
 * that supplies its text and action. Awake forwards the button's release to the mReleased
 * callback, and SetDisp fills that callback and the label from a SubmitButtonUIData. The button's
 * own caption and release sound are set through their own methods, not from the data.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// ボタン 表示データ
    /// </summary>
    public sealed class SubmitButtonUIData : IButtonUIData
    {
        /// <summary>表示テキスト</summary>
        public readonly string mText;

        /// <summary>実行するアクション</summary>
        public readonly System.Action mAction;

        public SubmitButtonUIData(string text, System.Action action)
        {
            //表示テキスト
            mText = text;
            //実行するアクション
            mAction = action;
        }

        /// <summary>
        /// Exposes mText through IButtonUIData, so code that only holds the interface can still
        /// read the text.
        /// </summary>
        public string Text { get { return mText; } }
    }

    /// <summary>
    /// ボタン
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class SubmitButtonUI : ScrollItemBehaviour
    {
        [SerializeField]
        private LabelUI mLabelUI;

        [SerializeField]
        private LabelButtonUI mSubmitButtonUI;

        /// <summary>
        /// 選択時 コールバック
        /// </summary>
        public System.Action mReleased { private get; set; }

        private void Awake()
        {
            // The lambda reads mReleased when the button is released, so replacing it later
            // through SetDisp or the setter takes effect without re-subscribing.
            mSubmitButtonUI.mReleased += () =>
            {
                mReleased.Call();
            };
        }

        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="text">表示テキスト</param>
        public void SetText(string text)
        {
            // Writes to the side label, not the button; SetButtonText sets the button caption.
            mLabelUI.SetText(text);
        }

        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="format">表示フォーマット ex: "{0}:{1}"</param>
        /// <param name="args">表示引数</param>
        public void SetText(string format, params object[] args)
        {
            mLabelUI.SetText(format, args);
        }

        /// <summary>
        /// ボタンテキストを表示設定
        /// </summary>
        /// <param name="text">表示テキスト</param>
        public void SetButtonText(string text)
        {
            mSubmitButtonUI.SetText(text);
        }

        /// <summary>
        /// ボタンのリリース音を設定
        /// </summary>
        /// <param name="type">音</param>
        public void SetReleaseSeType(BUTTON_SE_TYPE type)
        {
            mSubmitButtonUI.SetReleaseSeType(type);
        }

        /// <summary>
        /// 表示データ設定
        /// </summary>
        /// <param name="data">表示データ</param>
        public void SetDisp(SubmitButtonUIData data)
        {
            // Null data is ignored, keeping the previous callback and label.
            if (data == null) return;
            mReleased = data.mAction;
            // data.mText goes to the side label only; the button caption is left unchanged.
            SetText(data.mText);
        }
    }
}
