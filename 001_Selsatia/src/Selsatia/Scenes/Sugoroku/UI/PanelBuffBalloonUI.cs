/*
 * Balloon that shows a buff value as a percentage with an up or down icon. Open fills both before
 * starting the base scale-in. OpenPreview opens the balloon and then switches it to preview.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// バフ表示.
    /// </summary>
    [DisallowMultipleComponent]
    public class PanelBuffBalloonUI : BalloonUIBase
    {
        /// <summary>
        /// スプライト.
        /// </summary>
        [SerializeField]
        private SpriteUI mSprite = null;

        /// <summary>
        /// ラベル.
        /// </summary>
        [SerializeField]
        private LabelUI mLabel = null;

        /// <summary>
        /// 開く.
        /// </summary>
        /// <param name="paramType">パラメータタイプ.</param>
        /// <param name="buffValue">バフ値.</param>
        public void Open(PARAM_TYPE paramType, int buffValue)
        {
            // The label and the icon are both set before Open, so the balloon appears with its
            // final content.
            SetText(buffValue);
            SetSprite(paramType, buffValue);

            Open();
        }

        /// <summary>
        /// プレビュー状態で開く.
        /// </summary>
        /// <param name="paramType">パラメータタイプ.</param>
        /// <param name="buffValue">バフ値.</param>
        public void OpenPreview(PARAM_TYPE paramType, int buffValue)
        {
            Open(paramType, buffValue);

            // Unlike the icon balloons, preview is switched on only after Open has already started
            // the scale-in.
            SetPreview(true);
        }

        /// <summary>
        /// ラベルを設定する.
        /// </summary>
        /// <param name="value">値.</param>
        private void SetText(int value)
        {
            string text = SYSTEM_TEXT_ID.Common_PercentFormat.FormatWith(value);
            mLabel.SetText(text);
        }

        /// <summary>
        /// スプライトを設定する.
        /// </summary>
        /// <param name="paramType">パラメータタイプ.</param>
        /// <param name="buffValue">バフ値.</param>
        private void SetSprite(PARAM_TYPE paramType, int buffValue)
        {
            // Only strictly positive values get the up icon; 0 and negatives get the down icon.
            // For example, 10 gives up, 0 gives down and -5 gives down.
            string spriteName = buffValue > 0 ? AtlasConst.FrontUI.building_effect_icon_up : AtlasConst.FrontUI.building_effect_icon_down;
                
            mSprite.SetSpriteNameIfNotNull(spriteName);
        }
    }
}
