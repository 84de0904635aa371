/*
 * A serializable progress display with a message label, current and maximum count labels and a
 * fill sprite. UpdateUI sets the counts and the fill from one count pair. Update must be called
 * from outside each frame; it animates trailing dots on the message.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Download
{
    [Serializable]
    public class ProgressBarUI
    {
        [SerializeField]
        private LabelUI mMessageUI;
        [SerializeField]
        private LabelUI mMaxCountUI;
        [SerializeField]
        private LabelUI mNowCountUI;
        public void SetMax(int max)
        {
            mMaxCountUI.SetText(max);
        }

        public void SetNow(int now)
        {
            mNowCountUI.SetText(now);
        }

        [SerializeField]
        private SpriteUI mProgrssBar;
        public void SetProgress(float progress)
        {
            mProgrssBar.SetFillAmountIfNotNull(progress);
        }

        public void UpdateUI(int now, int max)
        {
            // InverseLerp clamps the result to 0..1. For example, now 3 and max 12 give 0.25, and
            // max 0 gives 0.
            var progress = Mathf.InverseLerp(0, max, now);
            SetNow(now);
            SetMax(max);
            SetProgress(progress);
        }

        public void SetText(string message)
        {
            mMessageUI.SetText(message);
        }

        float mTime;
        [SerializeField]
        float mSpeed = 0.5f;
        int mCount;
        string mLoadingDot = string.Empty;
        public void Update()
        {
            // Between ticks, the current dot string is appended to the message every frame through
            // AddText.
            if ((mTime += Time.deltaTime) < mSpeed)
            {
                mMessageUI.AddText(mLoadingDot);
                return;
            }
            mTime = 0;
            // Cycles 1, 2, 3, 0 once every mSpeed seconds, so the dots grow from one to three and
            // then clear.
            mCount = ++mCount % 4;
            mLoadingDot = string.Empty;
            mCount.Times(() =>
            {
                mLoadingDot += ".";
            });
        }
    }
}
