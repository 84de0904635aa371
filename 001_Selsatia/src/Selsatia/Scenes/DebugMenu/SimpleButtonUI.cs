using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// シンプルボタン 表示データ
    /// </summary>
    public sealed class SimpleButtonUIData
    {
        /// <summary>表示テキスト</summary>
        public readonly string mText;

        /// <summary>実行するアクション</summary>
        public readonly System.Action mAction;

        /// <summary>
        /// Holds the label text and the action run on release; both are fixed after construction.
        /// </summary>
        public SimpleButtonUIData(string text, System.Action action)
        {
            //表示テキスト
            mText = text;
            //実行するアクション
            mAction = action;
        }
    }

    /// <summary>
    /// シンプルボタン
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class SimpleButtonUI : ScrollItemBehaviour
    {
        [SerializeField]
        private LabelButtonUI mLabelButtonUI;

        /// <summary>
        /// 選択時 コールバック
        /// </summary>
        public System.Action mReleased { private get; set; }

        /// <summary>
        /// The action is read when the button is released, so SetDisp can swap it after Awake.
        /// </summary>
        private void Awake()
        {
            mLabelButtonUI.mReleased += () =>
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
            mLabelButtonUI.SetText(text);
        }

        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="format">表示フォーマット ex: "{0}:{1}</param>
        /// <param name="args">表示引数</param>
        public void SetText(string format, params object[] args)
        {
            mLabelButtonUI.SetText(format, args);
        }

        /// <summary>
        /// 表示データ設定
        /// </summary>
        /// <param name="data">表示データ</param>
        public void SetDisp(SimpleButtonUIData data)
        {
            // data must be non-null. Its action replaces any handler set before.
            mReleased = data.mAction;
            SetText(data.mText);
        }

        /// <summary>
        /// 色を変える
        /// </summary>
        /// <param name="color">色</param>
        public void SetColor(Color color)
        {
            // Only the label colour changes, not the button itself.
            mLabelButtonUI.SetLabelColor(color);
        }
    }
}
