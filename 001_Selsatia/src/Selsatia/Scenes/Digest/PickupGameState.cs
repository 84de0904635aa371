/*
 * Plays the pick-up game intro of the digest scene. OnBegin resets the ticker UI, hides the
 * scene's deactivate list and loads the foreground and background animations, then fades in from
 * black and plays both with a jingle. The completion callback waits for the background animation's
 * one-shot end event. OnBeginEnd then tears both animations down and moves the scene to the VS
 * state with the digest music.
 */
using System;
using UnityEngine;
using SydeRel;

#region using Selsatia

using Selsatia.Common;

#endregion

namespace Selsatia.Scenes.Digest
{
    [Serializable]
    public class PickupGameState : Systems.BaseState<DigestScene>
    {
        #region SerializeField

        [SerializeField]
        private DigestGamePickUp mDigestGamePickUp;

        [SerializeField]
        private DigestGamePickUp_Bg mDigestGamePickUpBG;

        #endregion SerializeField

        #region Private Methods

        protected override void OnBegin(Action onComplated = null)
        {
            That.TickerManager.InitializeUI();
            That.DeactiveList.ForEach(c => c.SetActive(false));

            MultiTask task = new MultiTask();

            // Each task receives a done callback and passes it to Load, so the Play continuation
            // below runs only after both assets report loaded.
            task.Add(delegate(Action onEnded)
            {
                mDigestGamePickUp.Load(onEnded);
            });

            task.Add(delegate(Action onEnded)
            {
                mDigestGamePickUpBG.Load(onEnded);
            });

            task.Play(() =>
            {
                LoadingManager.StartBlackFadeIn(() =>
                {
                    SoundManager.PlaySe(JINGLE_TYPE.PICKUP_GAME_LOGO);
                    mDigestGamePickUp.Play();
                    mDigestGamePickUpBG.Play();
                    // Completion is tied to the background animation alone; the foreground
                    // animation's end is not waited on.
                    mDigestGamePickUpBG.mEndEventOnce += () => onComplated.Call();
                });
            });
        }

        protected override void OnBeginEnd()
        {
            // Both animations are stopped before they are disposed and deactivated, and only then
            // does the scene switch sound and move on to VS.
            mDigestGamePickUp.Stop();
            mDigestGamePickUpBG.Stop();

            mDigestGamePickUp.DisposeIfNotNull();
            mDigestGamePickUpBG.DisposeIfNotNull();

            mDigestGamePickUp.SetActive(false);
            mDigestGamePickUpBG.SetActive(false);

            SoundManager.PlayBgm(BGM_TYPE.DIGEST);
            SoundManager.PlaySe(SE_TYPE.DIGEST_ENVIRONMENTAL);

            That.SetState(DigestState.VS);
        }

        protected override void OnDestroy()
        {
            mDigestGamePickUp.DisposeIfNotNull();
            mDigestGamePickUpBG.DisposeIfNotNull();

            mDigestGamePickUp = null;
            mDigestGamePickUpBG = null;
        }

        #endregion Private Methods
    }
}
