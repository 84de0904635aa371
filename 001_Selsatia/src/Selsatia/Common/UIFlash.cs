/*
 * Drives NGUI widget alpha from shared looping DOTween values. UILoopAlpha, UILoopAlphaInterval
 * and UILoopAlphaQuick each keep one static value that a single endless tween updates once their
 * static Play has run, and every instance copies that value into its widget each frame, so all
 * instances of a class fade in step. UILoopAlphaForce has no tween of its own and reads
 * UILoopAlpha.Value, so it only animates after UILoopAlpha.Play. The Interval and Quick variants
 * lower the shared value by each widget's starting transparency and clamp it at zero.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Assertions;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    [RequireComponent(typeof(UIWidget))]
    public sealed class UILoopAlpha : CachableMonoBehaviour
    {
        private UIWidget mUIWidget;
        private float mDefaultAlpha;

        // スタティックメンバ
        private static bool mIsPlaying;
        /// <summary>
        /// Shared by every instance of this class; it is written only by the tween callback and
        /// read by Update and Value.
        /// </summary>
        private static float mValue;

        public static float Value
        {
            get
            {
                return mValue;
            }
        }

        private void Awake()
        {
            mUIWidget = GetComponent<UIWidget>();
            mDefaultAlpha = mUIWidget.alpha;
        }

        private void Update()
        {
            // Overwrites the alpha every frame, so before Play runs the value is still 0 and the
            // widget stays fully transparent.
            mUIWidget.alpha = mValue;
        }

        public static void Play()
        {
            // Static guard: later calls return here, so at most one tween drives mValue, and since
            // nothing in this class clears the flag it is never restarted.
            if (mIsPlaying)
            {
                return;
            }

            mIsPlaying = true;

            // Runs linearly from the min to the max setting over the duration; Yoyo plays it back
            // down again, and -1 repeats forever.
            DOTween.To(
                value =>
                {
                    mValue = value;
                },
                Settings.CommonSettings.LoopAlphaMinAlpha,
                Settings.CommonSettings.LoopAlphaMaxAlpha,
                Settings.CommonSettings.LoopAlphaDuration)
                .SetEase(Ease.Linear)
                .SetLoops(-1, LoopType.Yoyo);
        }
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(UIWidget))]
    public sealed class UILoopAlphaForce : CachableMonoBehaviour
    {
        private UIWidget mUIWidget;

        private void Awake()
        {
            mUIWidget = GetComponent<UIWidget>();
        }

        private void Update()
        {
            mUIWidget.alpha = UILoopAlpha.Value;
        }
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(UIWidget))]
    public sealed class UILoopAlphaInterval : CachableMonoBehaviour
    {
        private UIWidget mUIWidget;
        private float mDefaultAlpha;

        // スタティックメンバ
        private static bool mIsPlaying;
        private static float mValue;

        private void Awake()
        {
            mUIWidget = GetComponent<UIWidget>();
            mDefaultAlpha = mUIWidget.alpha;
        }

        private void Update()
        {
            // Takes off how far the widget's starting alpha is below 1, then clamps at 0: with a
            // starting alpha of 0.6, mValue 0.3 gives -0.1, which becomes 0, and mValue 1 gives
            // 0.6, so the widget stays hidden early in each cycle and peaks at its own alpha.
            var alpha = mValue - (1 - mDefaultAlpha);
            mUIWidget.alpha = Mathf.Max(0, alpha);
        }

        public static void Play()
        {
            if (mIsPlaying)
            {
                return;
            }

            mIsPlaying = true;

            // Restart jumps back to 0 after each pass instead of reversing, and the configured
            // curve shapes the timing.
            DOTween.To(
                value =>
                {
                    mValue = value;
                },
                0f,
                1f,
                Settings.CommonSettings.LoopAlphaIntervalDuration)
                .SetEase(Settings.CommonSettings.LoopAlphaIntervalCurve)
                .SetLoops(-1, LoopType.Restart);
        }
    }

    [RequireComponent(typeof(UIWidget))]
    [DisallowMultipleComponent]
    public sealed class UILoopAlphaQuick : CachableMonoBehaviour
    {
        private UIWidget mUIWidget;
        private float mDefaultAlpha;

        // スタティックメンバ
        private static bool mIsPlaying;
        private static float mValue;

        private void Awake()
        {
            mUIWidget = GetComponent<UIWidget>();
            mDefaultAlpha = mUIWidget.alpha;
        }

        private void Update()
        {
            // Same offset rule as UILoopAlphaInterval, but the peak is LoopFlashMaxAlpha minus (1
            // - starting alpha).
            var alpha = mValue - (1 - mDefaultAlpha);
            mUIWidget.alpha = Mathf.Max(0, alpha);
        }

        public static void Play()
        {
            if (mIsPlaying)
            {
                return;
            }

            mIsPlaying = true;

            DOTween.To(
                value =>
                {
                    mValue = value;
                },
                Settings.CommonSettings.LoopFlashMinAlpha,
                Settings.CommonSettings.LoopFlashMaxAlpha,
                Settings.CommonSettings.LoopFlashDuration)
                .SetEase(Ease.Linear)
                .SetLoops(-1, LoopType.Restart);
        }
    }
}
