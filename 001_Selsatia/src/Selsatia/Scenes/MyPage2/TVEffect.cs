/*
 * Serializable wrapper around a Town_Effect_TV animation. Init loads it and runs the optional
 * callback once loading finishes. PlayStart shows the animation and starts its start label, and
 * PlayEnd plays the end label and hides it. IsPlay reports whether the object is active.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using System;
    using UnityEngine;
    

    [System.Serializable]
    public sealed class TVEffect : IDisposable
    {
        [SerializeField]
        private Town_Effect_TV mLwf;

        public bool IsPlay
        {
            get
            {
                return this.mLwf.IsActive;
            }
        }

        public void Init(Action onLoaded = null)
        {
            this.mLwf.Load(() =>
            {
                onLoaded.Call();
            });
        }

        public void SetGlobalPosition(Vector2 globalPos)
        {
            this.mLwf.SetGlobalPosition(globalPos.x, globalPos.y);
        }

        public void PlayStart()
        {
            this.mLwf.SetActive(true);
            this.mLwf.LabelStart();
        }

        public void PlayEnd()
        {
            // Skips the call when the effect is already hidden, so the end label is never played
            // on an inactive effect.
            if (!this.IsPlay) return;
            this.mLwf.LabelEnd();
            this.mLwf.SetActive(false);
        }

        public void SetVisibility(bool isEnable)
        {
            this.mLwf.SetActive(isEnable);
        }

        public void Dispose()
        {
            this.mLwf.Dispose();
            this.mLwf = null;
        }
    }
}
