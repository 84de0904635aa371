/*
 * One reward entry, made of a title sprite, a description label and a base frame. The frame's
 * height grows with the number of "\r\n" line breaks in the description, and that height is what
 * the plate reports to the code that stacks the plates.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common.StadiumDialog
{
    /// <summary>
    /// 報酬の情報を持った項目
    /// </summary>
    public class RewardPlateUI : CachableMonoBehaviour
    {
        #region UnityEditorでの設定値
        /// <summary>左上のタイトル部分のスプライト</summary>
        [SerializeField, Label("タイトル部分のスプライト")]
        private SpriteUI mTitle;
        /// <summary>下地画像</summary>
        [SerializeField, Label("下地画像")]
        private SpriteUI mBaseFrame;
        /// <summary>黒背景の中のテキスト</summary>
        [SerializeField, Label("内容部分のテキスト")]
        private LabelUI mDescription;
        #endregion UnityEditorでの設定値

        /// <summary>
        /// Reports the base frame's height, which is the value UpdateBaseFrame sets.
        /// </summary>
        public int Height { get { return mBaseFrame.Height; } }

        /// <summary>
        /// タイトルのスプライト名を設定
        /// </summary>
        public void SetTitleSpriteName(string spriteName)
        {
            // Sets the title sprite by name; the Snap variant is used, as in the other sprite
            // updates here.
            mTitle.SetSpriteNameAndSnap(spriteName);
        }

        /// <summary>
        /// 説明文章の設定
        /// </summary>
        public void SetDescriptionText(string text)
        {
            mDescription.SetText(text);
            // The frame is resized after the text is set, so Height matches the new text. For
            // example, a text with two "\r\n" breaks gives DefaultSizeY + 2 × AddSizeY. A lone
            // "\n" and automatic word wrapping are not counted.
            UpdateBaseFrame(text);
        }

        /// <summary>
        /// 説明文に応じて下地の枠の大きさを変える
        /// </summary>
        private void UpdateBaseFrame(string text)
        {
            //\r\nの文字数を数える
            int count = text.CountString("\r\n");

            //最低限のサイズ
            var defaultSize = (int)Settings.StadiumInfoSettings.DefaultSizeY;

            //\r\n一つ毎に足すサイズ
            var addSize = (int)Settings.StadiumInfoSettings.AddSizeY;

            //下地の大きさ決定
            mBaseFrame.Height = defaultSize + addSize * count;
        }
    }
}
