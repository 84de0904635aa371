/*
 * Keeps an NGUI position tween from running on its own: Awake disables it, Start is empty, and
 * PlayForward enables it and plays it forward.
 */
using UnityEngine;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcTweenPosition : TweenPosition
    {
        protected virtual void Awake()
        {
            this.enabled = false;
        }

        protected override void Start()
        {
            // MonoBehaviour.Start()を実装しない
        }

        public void PlayForward()
        {
            this.enabled = true;
            base.Play(true);
        }
    }
}
