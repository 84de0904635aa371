/*
 * Animates a fill gauge toward a target between 0 and 1. MoveGauge stores the clamped target,
 * plays a pop tween on the frame when the gauge rises or a shake when it falls, and raises a flag.
 * Update then steps the fill at a constant rate each frame until it reaches the target, then
 * clears the flag. Awake builds the SpriteUI wrappers that Update and the tweens use.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [DisallowMultipleComponent]
    public sealed class FeverGaugeUI : CachableMonoBehaviour
    {
        [SerializeField]
        GameObject mFrame = default;

        [SerializeField]
        GameObject mGauge = default;

        SpriteUI mFrameUI = default;
        SpriteUI mGaugeUI = default;

        float mNowValue = default;

        float mTargetValue = default;

        bool mIsMoveGauge = false;

        [SerializeField]
        float mGaugeSpeed = 0.5f;

        [SerializeField]
        float mPopSpeed = 0.1f;

        [SerializeField]
        iTween.EaseType mPopAnime = iTween.EaseType.easeInOutQuart;

        private float TargetValue
        {
            get
            {
                return mTargetValue;
            }

            set
            {
                // Because of the clamp, MoveGauge(1.5f) fills only to 1, and negative targets stop
                // at 0.
                mTargetValue = Mathf.Clamp01(value);
            }
        }

        void Awake()
        {
            mNowValue = default;
            mGaugeUI = new SpriteUI(mGauge);
            mFrameUI = new SpriteUI(mFrame);
        }

        void Update()
        {
            if (!mIsMoveGauge)
            {
                return;
            }
            // The step is deltaTime divided by mGaugeSpeed, so a full sweep from 0 to 1 takes
            // mGaugeSpeed seconds; with 0.5 the gauge moves 2 units per second.
            float add = (Time.deltaTime * (1.0f / mGaugeSpeed));
            var gaugeValue = mNowValue;
            // Max and Min stop the step at the target, so the fill never overshoots it.
            if (gaugeValue > TargetValue)
            {
                gaugeValue = Mathf.Max(gaugeValue - add, TargetValue);
            }
            else if (gaugeValue < TargetValue)
            {
                gaugeValue = Mathf.Min(gaugeValue + add, TargetValue);
            }
            mNowValue = gaugeValue;
            SetGaugeUI(mNowValue);

            if (gaugeValue.SafeEquals(TargetValue))
            {
                mIsMoveGauge = false;
            }

        }

        void SetGaugeUI(float value)
        {
            mGaugeUI.FillAmount = value;
        }

        void SetTargetValue(float target)
        {
            TargetValue = target;
        }

        void GagePopAnimation()
        {
            gameObject.iTweenValueTo(0.0f, 1.0f, mPopSpeed, mPopAnime, t =>
            {
                // As t runs from 0 to 1, PingPong rises to 0.5 and falls back, so the frame scales
                // from 1 up to 1.5 and back again; the completion callback restores a scale of 1.
                var scale = Mathf.PingPong(t, 0.5f);
                mFrameUI.SetLocalScaleXY(1f + scale);
            }, () =>
            {
                mFrameUI.SetLocalScaleXY(1f);
            });
        }

        void GageShakeAnimation()
        {
            gameObject.iTweenValueTo(0.0f, 1.0f, mPopSpeed, mPopAnime, t =>
            {
                // Repeat with period 0.3 makes a sawtooth that swings the frame from -5 to 5
                // degrees about three times; at t 0.45 the angle is 0. The completion callback
                // resets the tilt.
                var angleZ = Mathf.Repeat(t, 0.3f);
                var value = Mathf.InverseLerp(0, 0.3f, angleZ);
                var angle = Mathf.Lerp(-5f, 5f, value);
                mFrameUI.GameObject.SetLocalEulerAngleZ(angle);
            }, () =>
            {
                mFrameUI.GameObject.SetLocalEulerAngleZ(0f);
            });
        }

        //指定した%までゲージを動かす
        public void MoveGauge(float target, bool isAnimation = true)
        {
            SetTargetValue(target);
            if (isAnimation)
            {
                // The direction is judged against the fill before it moves, using the unclamped
                // target; an equal target plays no tween.
                if (mNowValue < target)
                {
                    GagePopAnimation();
                }
                else if (mNowValue > target)
                {
                    GageShakeAnimation();
                }
            }

            // A gauge that is already moving only takes the new target, which Update reads on its
            // next frame.
            if (mIsMoveGauge)
            {
                return;
            }
            mIsMoveGauge = true;
        }
    }
}
