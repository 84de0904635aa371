/*
 * Drives two gauge effects: a looping shine that follows the fill edge and a one-shot burst for a
 * full gauge. Load chains the two loads, so the burst loads only after the gauge shine has loaded,
 * and onComplete follows both.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using Selsatia.Common;
    using SydeRel;
    using System;
    using UnityEngine;

    [Serializable]
    [DisallowMultipleComponent]
    public sealed class GaugeShineLwf : CachableMonoBehaviour
    {
        public void Load(Action onComplete = null)
        {
            mGaugeShine.Load(() =>
            {
                mMaxShine.Load(onComplete);
            });
        }

        public void PlayLoop(PARAM_TYPE paramType)
        {
            mGaugeShine.SetRenderQueue(mRenderQueue);
            // Label numbers are one-based, so a parameter whose GetIndex is 0 plays "chage1" and
            // index 2 plays "chage3".
            mGaugeShine.Labelstart("chage{0}".FormatWith(paramType.GetIndex() + 1));
        }

        public void PlayOneShot(PARAM_TYPE paramType, Action onComplete = null)
        {
            mMaxShine.Labelstart("full{0}".FormatWith(paramType.GetIndex() + 1));
            // The callback is assigned, not added, so a later call replaces the previous
            // completion callback.
            mMaxShine.mEndEventOnce = () => onComplete.Call();
        }

        public void SetActive(bool isActive)
        {
            mGaugeShine.SetAlpha(isActive ? 1f : 0f);
        }

        public void SetAmount(float slider)
        {
            // The shine sits at the fill edge: with a DefaultWidth of 400 and slider 0.25, it
            // moves to x = 100.
            float x = mRoot.DefaultWidth * slider;
            mGaugeShine.SetLocalPositionX(x);
        }

        public bool IsNull()
        {
            return mGaugeShine == null || mGaugeShine.GameObject == null;
        }

        private void OnDestroy()
        {
            if(IsNull()) { return; }
            mGaugeShine.DisposeIfNotNull();
            mGaugeShine = null;
            mMaxShine.DisposeIfNotNull();
            mMaxShine = null;
        }

        [SerializeField]
        private UIBase mRoot = null;

        [SerializeField]
        private Sugoroku_Param_Effect_add mGaugeShine = null;

        [SerializeField]
        private Sugoroku_Param_Effect_add mMaxShine = null;

        [SerializeField]
        private int mRenderQueue = 3150;
    }
}
