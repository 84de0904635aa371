using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// シンプルラベル 表示データ
    /// </summary>
    public sealed class SimpleLabelUIData
    {
        /// <summary>表示テキスト</summary>
        public readonly string mText;

        /// <summary>
        /// Holds only the text. This row has no handler because it is not a button.
        /// </summary>
        public SimpleLabelUIData(string text)
        {
            //表示テキスト
            mText = text;
        }
    }

    /// <summary>
    /// シンプルラベル
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class SimpleLabelUI : ScrollItemBehaviour
    {
        [SerializeField]
        private LabelUI mLabelUI;

        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="text">表示テキスト</param>
        public void SetText(string text)
        {
            // Replaces the whole text. The format overload below writes to the same label.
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
        /// 色を変える
        /// </summary>
        /// <param name="color">色</param>
        public void SetColor(Color color)
        {
            mLabelUI.SetColor(color);
        }
    }
}
