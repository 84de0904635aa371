namespace Selsatia.Common
{
    using SydeRel;

    using UnityEngine;

    /// <summary>
    /// チュートリアル用のTapUIクラスです。
    /// </summary>
    public sealed class TapIconUI : CachableMonoBehaviour
    {
        #region field

        /// <summary>
        /// TapTextのImageです。
        /// </summary>
        [SerializeField]
        [Label("タップテキストのUI")]
        private SpriteUI mTapTextUI;

        /// <summary>
        /// アニメーションが再生中かのフラグです。
        /// </summary>
        private bool mIsAnim;

        #endregion field

        #region method

        /// <summary>
        /// 起動時に初期化を行います。
        /// </summary>
        public void Init()
        {
            // Leaves the icon hidden with no tween on the tap text, and resets mIsAnim to match.
            this.Stop();
            mTapTextUI.iTweenRemove();
            mIsAnim = false;
        }

        /// <summary>
        /// Shows the icon; the tap text then fades in and out until Init, once per Init.
        /// </summary>
        public void Play()
        {
            this.SetActive(true);
            if (mIsAnim)
            {
                return;
            }
            mIsAnim = true;
            mTapTextUI.iTweenValueTo(0.0f, 1.0f, Settings.TutorialSettings.TapIconFadeTimeSec, Settings.TutorialSettings.TapIconFadeEaseType, iTween.LoopType.pingPong, alpha => mTapTextUI.Alpha = alpha);
        }

        /// <summary>
        /// アイコンの再生を止め、非表示にします。
        /// </summary>
        public void Stop()
        {
            this.SetActive(false);
        }

        #endregion method
    }
}
