/*
 * Balloon with a single icon sprite. Open sets the sprite and then runs the base scale-in, and
 * OpenPreview does the same in preview mode.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// アイコンがはいるバルーン.
    /// </summary>
    [DisallowMultipleComponent]
    public class IconBalloonUI : BalloonUIBase
    {
        /// <summary>
        /// アイコンUI.
        /// </summary>
        [SerializeField]
        private SpriteUI mIconUI = null;

        /// <summary>
        /// 開く.
        /// </summary>
        /// <param name="spriteName">スプライト名.</param>
        public void Open(string spriteName)
        {
            // The sprite is set before Open, so the new icon is already in place when the balloon
            // appears.
            SetSpriteName(spriteName);
            Open();
        }

        /// <summary>
        /// スプライト名を変更する.
        /// </summary>
        /// <param name="spriteName">スプライト名.</param>
        protected void SetSpriteName(string spriteName)
        {
            mIconUI.SetSpriteNameIfNotNull(spriteName);
        }

        /// <summary>
        /// プレビュー状態で開く.
        /// </summary>
        /// <param name="spriteName">スプライト名.</param>
        public void OpenPreview(string spriteName)
        {
            // Preview comes first, so alpha looping is on before the open animation starts.
            SetPreview(true);
            Open(spriteName);
        }
    }
}
