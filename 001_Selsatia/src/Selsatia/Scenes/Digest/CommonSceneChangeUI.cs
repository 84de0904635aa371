/*
 * Drives the digest's shared scene transition: a Common_Scene_Change animation plus four TextureUI
 * overlays for the background, the UI layer and the LWF layer. Each Out method shows an overlay
 * and tweens its alpha with the DigestSettings.UIFade settings. The matching In method runs the
 * same tween from To back to From and then hides that overlay. FadeOut and FadeIn play labels on
 * the transition animation and hook handlers onto its mEndEventOnce event. FadeIn also switches
 * all four overlays off after a second-frame wait.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.Digest
{
    /// <summary>
    /// 共通のシーン切り替え演出
    /// </summary>
    [System.Serializable]
    public sealed class CommonSceneChangeUI
    {
        [SerializeField]
        private Common_Scene_Change mCommonSceneChange;

        [SerializeField]
        private TextureUI mBackGround;

        [SerializeField]
        private TextureUI mBackgroundFade;

        [SerializeField]
        private TextureUI mUIFade;

        [SerializeField]
        private TextureUI mLwfFade;

        /// <summary>
        /// Set as soon as the first Load starts, not when it completes; later calls skip loading
        /// and call onComplated right away, even while the first load is still running.
        /// </summary>
        bool mIsLoad;

        public void Load(System.Action onComplated = null)
        {
            if (mIsLoad)
            {
                onComplated.Call();
                return;
            }
            mIsLoad = true;

            // onComplated goes to the animation's own Load, so on the first call it runs when that
            // load finishes.
            mCommonSceneChange.Load(onComplated);
        }

        public void FadeOut()
        {
            // The handler is added before the label starts; when the fade-out ends it sets the
            // transition's alpha to 0, so the transition stays hidden afterwards.
            mCommonSceneChange.mEndEventOnce += () =>
            {
                mCommonSceneChange.SetAlpha(0f);
            };
            mCommonSceneChange.LabelfadeOutStart();
        }

        public void FadeIn(DigestScene digestScene, System.Action onEnded = null)
        {
            // Alpha goes back to 1 first, undoing the 0 that FadeOut leaves, so the fade-in label
            // is visible.
            mCommonSceneChange.SetAlpha(1f);
            mCommonSceneChange.mEndEventOnce += () => onEnded.Call();
            mCommonSceneChange.LabelfadeInStart();
            // All four overlays, the background included, are switched off once this wait ends,
            // while the transition label keeps playing.
            digestScene.CallWaitForSecondFrame(() =>
            {
                mUIFade.SetActive(false);
                mLwfFade.SetActive(false);
                mBackgroundFade.SetActive(false);
                mBackGround.SetActive(false);
            });
        }

        public void BackgroundFadeOut(System.Action onComplated = null)
        {
            // The UI and LWF overlays are both switched off here, and the background fade is shown
            // together with the background texture.
            mUIFade.SetActive(false);
            mLwfFade.SetActive(false);
            mBackgroundFade.SetActive(true);
            mBackGround.SetActive(true);

            // This overload takes the whole UIFade setting; the In methods pass its fields with To
            // and From swapped, so each Out and In pair plays the same curve in opposite
            // directions.
            mBackgroundFade.iTweenValueTo(
                DigestSettings.UIFade,
                (value) => mBackgroundFade.SetAlphaIfNotNull(value),
                () => onComplated.Call()
            );
        }

        public void BackgroundFadeIn(System.Action onComplated = null)
        {
            mBackgroundFade.iTweenValueTo(
                            DigestSettings.UIFade.To,DigestSettings.UIFade.From,
                            DigestSettings.UIFade.Time,
                            DigestSettings.UIFade.EaseType,
                            DigestSettings.UIFade.LoopType,
                            (value) => mBackgroundFade.SetAlphaIfNotNull(value),
                            
                            () =>
                            {
                                // The callback runs before the overlay is deactivated, so code in
                                // onComplated still sees it active.
                                onComplated.Call();
                                mBackgroundFade.SetActive(false);
                            }
            );
        }

        /// <summary>
        /// Shows the background overlay pair at once, without a tween; BackgroundFadeOff hides the
        /// same pair.
        /// </summary>
        public void BackgroundFadeOn()
        {
            mBackgroundFade.SetActive(true);
            mBackGround.SetActive(true);
        }

        public void BackgroundFadeOff()
        {
            mBackgroundFade.SetActive(false);
            mBackGround.SetActive(false);
        }

        public void UIFadeOut(System.Action onComplated = null)
        {
            // Alpha is set to 0 before the overlay is activated, so the overlay does not appear
            // with the value an earlier fade left on it.
            mUIFade.SetAlphaIfNotNull(0f);
            mUIFade.SetActive(true);
            mLwfFade.SetActive(false);

            mUIFade.iTweenValueTo(
                DigestSettings.UIFade,
                (value) => mUIFade.SetAlphaIfNotNull(value),
                () => onComplated.Call()
            );
        }

        public void UIFadeIn(System.Action onComplated = null)
        {
            mUIFade.iTweenValueTo(
                            DigestSettings.UIFade.To,
                            DigestSettings.UIFade.From,
                            DigestSettings.UIFade.Time,
                            DigestSettings.UIFade.EaseType,
                            DigestSettings.UIFade.LoopType,
                            (value) => mUIFade.SetAlphaIfNotNull(value),
                            () => 
                            {
                                onComplated.Call();
                                mUIFade.SetActive(false);
                            }
            );
        }

        public void LwfFadeOut(System.Action onComplated = null)
        {
            // Same sequence as UIFadeOut for the LWF overlay, with the UI overlay switched off so
            // only one of the two is up.
            mLwfFade.SetAlphaIfNotNull(0f);
            mUIFade.SetActive(false);
            mLwfFade.SetActive(true);

            mLwfFade.iTweenValueTo(
                DigestSettings.UIFade,
                (value) => mLwfFade.SetAlphaIfNotNull(value),
                () => onComplated.Call()
            );
        }

         public void LwfFadeIn(System.Action onComplated = null)
        {
            mLwfFade.iTweenValueTo(
                            DigestSettings.UIFade.To,
                            DigestSettings.UIFade.From,
                            DigestSettings.UIFade.Time,
                            DigestSettings.UIFade.EaseType,
                            DigestSettings.UIFade.LoopType,
                            (value) => mLwfFade.SetAlphaIfNotNull(value),
                            () => {
                                // As in UIFadeIn, onComplated runs before the LWF overlay is
                                // hidden.
                                onComplated.Call();
                                mLwfFade.SetActive(false);
                            }
            );
        }
        

        public void Dispose()
        {
            mCommonSceneChange.DisposeIfNotNull();
        }

    }
}
