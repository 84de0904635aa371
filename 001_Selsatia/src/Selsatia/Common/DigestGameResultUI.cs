/*
 * Drives the match result animation and its two number overlays. Load prepares the animation. Play
 * shows everything, attaches the end callback and five sound cues, and binds the normal and small
 * number sprites through DigestGameResultEffectUI.Set; only then does it start playback. OnDestroy
 * disposes the animation together with the component.
 */
namespace Selsatia.Common
{
    using System;
    using SydeRel;
    using UnityEngine;

    public class DigestGameResultUI : CachableMonoBehaviour
    {
        #region attribute

        [SerializeField]
        [Label("試合結果演出Lwf")]
        DigestGameResult mDigestGameReuslt = null;

        [SerializeField]
        [Label("試合結果演出UI(通常)")]
        DigestGameResultEffectUI mEffect1UI = null;
        [SerializeField]
        [Label("試合結果演出UI(終了)")]
        DigestGameResultEffectUI mEffect2UI = null;
        #endregion

        void OnDestroy()
        {
            mDigestGameReuslt.Dispose();
        }

        public void Enable()
        {
            mDigestGameReuslt.SetActive(true);
            mEffect1UI.Enable();
            mEffect2UI.Enable();
        }

        /// <summary>
        /// Hides the animation object and sets both overlays' sprites to alpha 0.
        /// </summary>
        public void Disable()
        {
            mDigestGameReuslt.SetActive(false);
            mEffect1UI.Disable();
            mEffect2UI.Disable();
        }

        public void Load(Action onEnded = null)
        {
            mDigestGameReuslt.Load(onEnded);
        }

        /// <summary>
        /// The handlers and sprite bindings are set up before mDigestGameReuslt.Play, so they are
        /// in place when playback begins. Sound cues 1, 2, 3 and 5 play the same card sound effect,
        /// and cue 4 plays a jingle.
        /// </summary>
        public void Play(int win, int lose, int draw, Action onComplated = null)
        {
            Enable();

            mDigestGameReuslt.mEndEventOnce += () =>
            {
                onComplated.Call();
            };

            mDigestGameReuslt.mSound1EventOnce += () =>
            {
                SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
            };

            mDigestGameReuslt.mSound2EventOnce += () =>
            {
                SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
            };

            mDigestGameReuslt.mSound3EventOnce += () =>
            {
                SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
            };


            mDigestGameReuslt.mSound4EventOnce += () =>
            {
                SoundManager.PlaySe(JINGLE_TYPE.GACHA_GAME_MONEY_RESULT);
            };

            mDigestGameReuslt.mSound5EventOnce += () =>
            {
                SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
            };

            mEffect1UI.Set(mDigestGameReuslt, DigestGameResultEffectUI.Type.Normal, win, lose, draw);
            mEffect2UI.Set(mDigestGameReuslt, DigestGameResultEffectUI.Type.Small, win, lose, draw);

            mDigestGameReuslt.Play();
        }
    }
}
