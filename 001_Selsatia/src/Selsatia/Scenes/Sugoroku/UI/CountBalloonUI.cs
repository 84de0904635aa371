/*
 * Icon balloon that also shows a number sprite. The count is set before opening, so the balloon
 * scales in with its final content.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// カウントがはいるバルーン.
    /// </summary>
    [DisallowMultipleComponent]
    public class CountBalloonUI : IconBalloonUI
    {
        /// <summary>
        /// 数字UI.
        /// </summary>
        [SerializeField]
        private NumberSpriteUI mNumberUI = null;

        /// <summary>
        /// 開く.
        /// </summary>
        /// <param name="spriteName">スプライト名.</param>
        /// <param name="count">個数.</param>
        public void Open(string spriteName, int count)
        {
            SetCount(count);
            Open(spriteName);
        }

        /// <summary>
        /// 個数.
        /// </summary>
        /// <param name="count">個数.</param>
        public void SetCount(int count)
        {
            // Counts of 0 or below hide the number. For example, 0 shows only the icon, while 2
            // shows the icon with a 2.
            bool isActive = count > 0;
            mNumberUI.SetActive(isActive);

            if (!isActive)
            {
                return;
            }

            mNumberUI.SetText(count);
        }

        /// <summary>
        /// 数字の色を設定する.
        /// </summary>
        /// <param name="type">タイプ.</param>
        public void SetNumColor(NumberSpriteUI.Type type)
        {
            // Changes only the number sprite's type and leaves the icon as it is.
            mNumberUI.SetType(type);
        }

        /// <summary>
        /// プレビュー状態で開く.
        /// </summary>
        /// <param name="spriteName">スプライト名.</param>
        /// <param name="num">個数.</param>
        public void OpenPreview(string spriteName, int num)
        {
            // Preview is set before opening, so the loop alpha is already active while the balloon
            // scales in.
            SetPreview(true);
            Open(spriteName, num);
        }
    }
}
