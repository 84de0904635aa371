/*
 * Shows a frames-per-second readout built from real time. Update counts the rendered frames, and
 * FixedUpdate turns that count into a rate at least every half second.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class FPSLabelUI : CachableMonoBehaviour
    {
        private const float INTERVAL = 0.5F;

        private float mOldTime;
        private int mFrame;
        private float mFrameRate;
        private LabelUI mLabelUI;

        private void Awake()
        {
            mLabelUI = new LabelUI(gameObject);
            mOldTime = Time.realtimeSinceStartup;
        }

        private void FixedUpdate()
        {
            var now = Time.realtimeSinceStartup;
            var diff = now - mOldTime;

            // When half a second or more has passed, the rate is the frame count divided by the
            // elapsed time. For example, 30 frames in 0.5 s gives 60, shown as "60.000". The
            // window then restarts with the count at zero.
            if (diff >= INTERVAL)
            {
                mFrameRate = mFrame / diff;
                mLabelUI.SetTextFormatWith(new object[] { mFrameRate.ToString("00.000") });
                mOldTime = Time.realtimeSinceStartup;
                mFrame = 0;
            }
        }

        private void Update()
        {
            mFrame++;
        }
    }
}
