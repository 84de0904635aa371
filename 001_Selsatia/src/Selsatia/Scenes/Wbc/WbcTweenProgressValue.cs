/*
 * Tweens a progress bar from 0 to 1, with OnUpdate lerping by the clamped tween factor, so a
 * factor of 0.5 gives 0.5. Awake and PlayForward both reset the bar to 0, and Awake leaves the
 * tween disabled.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
    public class WbcTweenProgressValue : UITweener
    {
        private const float from = 0;
        private const float to = 1;

        [SerializeField]
        private UIProgressBar mProgressBar = null;

        /// <summary>
        /// value reads and writes the bar directly, so setting it to 1 shows a full line without
        /// playing the tween.
        /// </summary>
        public float value { get { return mProgressBar.value; } set { mProgressBar.value = value; } }

        protected virtual void Awake()
        {
            this.enabled = false;
            this.value = 0;
        }

        protected override void Start()
        {
            // MonoBehaviour.Start()を実装しない
        }

        protected override void OnUpdate(float factor, bool isFinished)
        {
            this.value = Mathf.Lerp(from, to, factor);
        }

        public void PlayForward()
        {
            this.enabled = true;
            this.value = 0;
            base.Play(true);
        }
    }
}
