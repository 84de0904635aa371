/*
 * Owns one cloned tap animation. The constructor loads it hidden and hides it again on its end
 * event, so IsActive also serves as the playing flag. Play positions the animation, shows it and
 * starts it. After Dispose the reference is null and IsPlaying returns false.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using System;
    using UnityEngine;


    public sealed class TapEffectSequence : IDisposable
    {
        private Town_Effect_Tap mLwf;

        public TapEffectSequence(Town_Effect_Tap clone, Action onCreated = null)
        {
            this.mLwf = clone;
            this.mLwf.Load(onCreated);
            this.mLwf.SetActive(false);
            this.mLwf.mEndEvent += () =>
            {
                this.mLwf.SetActive(false);
            };
        }

        public bool IsPlaying
        {
            get
            {
                return this.mLwf != null && this.mLwf.IsActive;
            }
        }

        public void Play(Vector2 pos)
        {
            this.mLwf.SetLocalPosition(pos);
            this.mLwf.SetActive(true);
            this.mLwf.LabelStart();
        }

        public void Dispose()
        {
            this.mLwf.Dispose();
            this.mLwf = null;
        }
    }
}
