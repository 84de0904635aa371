/*
 * Adds fade control to a score row: Hide sets alpha to 0, Play fades in from 0, and ShowFast
 * clears the finish handlers before jumping to full alpha, so no chained row starts.
 */
using Selsatia.Common;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcTournamentMatchScoreUi : WbcMatchScoreUi
    {
        [SerializeField]
        private WbcTweenAlpha mTween = null;

        public void SetOnFinished(Action onFinished)
        {
            mTween.SetOnFinished(onFinished.Invoke);
        }

        public void Hide()
        {
            mTween.value = 0;
        }

        public void Play()
        {
            mTween.value = 0;
            mTween.PlayForward();
        }

        public void ShowFast()
        {
            mTween.onFinished.Clear();
            mTween.value = 1;
        }
    }
}
