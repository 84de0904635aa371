namespace Selsatia.Common
{
    using System;
    using UnityEngine;
    using SydeRel;

    using Selsatia.Common.Settings;
    using Selsatia.Manager;

    /// <summary>
    /// キャラUI表示を制御するクラスです。
    /// </summary>
    public sealed partial class TutorialCharaUI : CachableMonoBehaviour
    {
        #region field

        /// <summary>
        /// キャラのテキスチャです。
        /// </summary>
        [SerializeField]
        [Label("キャラ画像")]
        private TextureUI mCharaUI;

        /// <summary>
        /// フェードアニメーションの状態。
        /// </summary>
        private bool mIsFadeIn = false;

        /// <summary>
        /// 初期の表示位置
        /// </summary>
        private float mDefaultPosX;

        #endregion field

        #region method

        /// <summary>
        /// 初期化を行います。
        /// </summary>
        public void Init()
        {
            // Puts this object back at the character texture's default x and resets the fade state
            // and colour.
            mDefaultPosX = mCharaUI.DefaultLocalPos.x;
            mIsFadeIn = false;
            this.gameObject.SetLocalPositionX(mDefaultPosX);
            this.SetGrayout(false);
        }

        /// <summary>
        /// フェードイン演出を行います。
        /// </summary>
        /// <param name="texturName">キャラの画像名</param>
        /// <param name="onCompleted">フェード完了時に行われるイベント</param>
        public void StartFadeIn(string texturName, Action onCompleted = null)
        {
            this.SetTexture(texturName);
            // Same as StartSkipFadeIn except that the second flag is false.
            StartFade(true, false, onCompleted);
        }

        /// <summary>
        /// スキップ用の演出を行います。
        /// </summary>
        /// <param name="texturName">キャラの画像名</param>
        /// <param name="onCompleted">フェード完了時に行われるイベント</param>
        public void StartSkipFadeIn(string texturName, Action onCompleted = null)
        {
            this.SetTexture(texturName);
            StartFade(true, true, onCompleted);
        }

        /// <summary>
        /// フェードアウト演出を行います。
        /// </summary>
        /// <param name="onCompleted">フェードアウト終了時に行われるイベント</param>
        public void StartFadeOut(Action onCompleted = null)
        {
            // The first flag is false for a fade out.
            StartFade(false, false, onCompleted);
        }

        /// <summary>
        /// テキスチャのセットをしています。
        /// テキスチャ画像名がNullの場合は
        /// 何も処理を行わない。
        /// </summary>
        /// <param name="textureName">キャラの画像</param>
        public void SetTexture(string textureName)
        {
            // A null or blank name leaves the current texture in place.
            if (textureName.IsNullOrWhiteSpace())
            {
                return;
            }

            string format = AdventureSettings.CharaTexturePathFormat;

            // The texture is applied in the callback, so it changes only when TextureManager.Load
            // delivers it.
            TextureManager.Load(
                format.FormatWith(textureName),
                (texture) =>
                {
                    mCharaUI.SetTextureAndSnap(texture);
                });
        }

        /// <summary>
        /// キャラをグレーアウトするメソッドです
        /// </summary>
        /// <param name="isGrayout">グレーアウトするかどうか</param>
        public void SetGrayout(bool isGrayout)
        {
            // Greyed characters use ListenerColor; false restores SpeakerColor.
            mCharaUI.Color = isGrayout ? AdventureSettings.ListenerColor : AdventureSettings.SpeakerColor;
        }

        /// <summary>
        /// Slides the character in from CharaSlideMovement left of its default x while it fades in,
        /// or back out while it fades out; a skip does it at once.
        /// </summary>
        private void StartFade(bool isFadeIn, bool isSkip, Action onCompleted = null)
        {
            mIsFadeIn = isFadeIn;
            float time = isSkip ? 0f : TutorialSettings.CharaSlideTimeSec;
            mCharaUI.iTweenValueTo(
                isFadeIn ? 0f : 1f,
                isFadeIn ? 1f : 0f,
                time,
                TutorialSettings.CharaSlideEaseType,
                rate =>
                {
                    mCharaUI.Alpha = rate;
                    this.gameObject.SetLocalPositionX(mDefaultPosX - TutorialSettings.CharaSlideMovement * (1f - rate));
                },
                onCompleted);
        }

        /// <summary>
        /// Destroyした際に動いているアニメーションを止めます。
        /// </summary>
        private void OnDestroy()
        {
            // Removes any running tweens so none call back into a destroyed object.
            this.gameObject.iTweenRemove();
        }

        #endregion method
    }
}
