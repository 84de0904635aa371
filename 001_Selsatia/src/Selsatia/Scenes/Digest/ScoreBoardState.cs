/*
 * Highlights one row of the digest scoreboard. OnBegin shows the board, places the highlight
 * effect on the picked-up score row and loads it. OnBeginEnd plays the effect, and its one-shot
 * end event moves the scene to the INNING state and reparents the effect under the board sprite.
 */
using System;
using UnityEngine;
using SydeRel;

#region using Selsatia

using Selsatia.Common;
using Selsatia.Systems;

#endregion using Selsatia

namespace Selsatia.Scenes.Digest
{
    [Serializable]
    public class ScoreBoardState : BaseState<DigestScene>
    {
        #region SerializeField

        public enum InningState
        {
            TOP,
            BOTTOM
        }

        [SerializeField]
        [Label("スコアボード下地")]
        private SpriteUI mScroreBordUI;

        [SerializeField]
        [Label("先行点数")]
        private ScoreBoardUI mTopScoreList;

        [SerializeField]
        [Label("後攻点数")]
        private ScoreBoardUI mBottomScoreList;

        [SerializeField]
        [Label("強調用のスプライト")]
        private DigestScoreBoardEffect mDigestScoreBoardEffect;

        #endregion

        #region Private Methods
        
        protected override void OnBegin(Action onEnded)
        {
            mScroreBordUI.SetActiveIfNotNull(true);

            // The settings offset is added to the row's pickup position; a position of (100, 20)
            // with offset (5, -3) places the effect at (105, 17).
            var pickupOffset = new Vector2(Common.Settings.DigestSettings.Pickup_OffsetX, Common.Settings.DigestSettings.Pickup_OffsetY);

            // The bottom list is used whenever the top list is not flagged, without checking the
            // bottom list's own flag.
            if (mTopScoreList.IsPickup == true)
                mDigestScoreBoardEffect.SetLocalPosition(mTopScoreList.PickupPosition + pickupOffset);
            else
                mDigestScoreBoardEffect.SetLocalPosition(mBottomScoreList.PickupPosition + pickupOffset);

            mDigestScoreBoardEffect.Load(onEnded);
        }

        protected override void OnBeginEnd()
        {
            mDigestScoreBoardEffect.mEndEventOnce = () => OnComplated();
            mDigestScoreBoardEffect.Play();
        }

        private void OnComplated()
        {
            That.SetState(DigestState.INNING);
            mDigestScoreBoardEffect.GameObject.SetParent(mScroreBordUI.GameObject);
        }

        protected override void OnDestroy()
        {
            mDigestScoreBoardEffect.DisposeIfNotNull();
            mDigestScoreBoardEffect = null;
        }

        #endregion Private Methods
    }
}
