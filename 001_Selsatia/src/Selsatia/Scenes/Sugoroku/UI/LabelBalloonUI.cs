/*
 * Balloon that shows a text label. Open writes the text and then starts the base scale-in
 * animation.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// ラベルがはいるバルーン.
    /// </summary>
    [DisallowMultipleComponent]
    public class LabelBalloonUI : BalloonUIBase
    {
        /// <summary>
        /// ラベル.
        /// </summary>
        [SerializeField]
        private LabelUI mLabel = null;

        /// <summary>
        /// 開く
        /// </summary>
        /// <param name="text">テキスト</param>
        public void Open(string text)
        {
            // The text goes in first, so the balloon never scales in showing the previous text.
            SetText(text);
            Open();
        }

        /// <summary>
        /// テキストを設定する.
        /// </summary>
        /// <param name="text">テキスト.</param>
        private void SetText(string text)
        {
            mLabel.SetText(text);
        }
    }
}
