/*
 * Stadium level panel in the top UI: a level number, a fill gauge and a max-level gauge on a
 * tappable frame. PlayStart tweens a value from→to on the gauge's object with a bar sound and
 * passes each value to onUpdate; the caller applies it, for example through UpdateUI. Stop cancels
 * both the tween and the sound.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.TopUI {
    [DisallowMultipleComponent]
    public sealed class StadiumLevelUI : CachableMonoBehaviour {
        [SerializeField]
        private ButtonUI mBaseFrame;
        [SerializeField]
        private LabelUI mLevel;
        [SerializeField]
        private SpriteUI mGauge;
        [SerializeField]
        private SpriteUI mMaxGauge;

        public event Func<bool> mCanRelease {
            add { mBaseFrame.mCanRelease += value; }
            remove { mBaseFrame.mCanRelease -= value; }
        }

        public event Action mReleased {
            add { mBaseFrame.mReleased += value; }
            remove { mBaseFrame.mReleased -= value; }
        }

        /// <summary>
        /// True from PlayStart until the tween completes or Stop is called.
        /// </summary>
        public bool IsPlay { get; private set; }

        public void PlayStart(float from, float to, Action onStart, Action<float> onUpdate, Action onCompleted = null) {
            onStart.Call();
            IsPlay = true;

            SoundManager.PlaySe(SE_TYPE.COMMON_BAR_LONG);
            
            // Duration scales with the distance; for example, Gauge_Time 2 and 0.25→0.75 give 1
            // second.
            var time = StadiumLevelUpSettings.Gauge_Time * (to - from);

            // The tween only reports values; it never sets FillAmount itself.
            mGauge.iTweenValueTo(from, to, time, StadiumLevelUpSettings.Gauge_Delay, StadiumLevelUpSettings.Gauge_EaseType,
                value => onUpdate.Call(value),
                () => {
                    SoundManager.StopSe(SE_TYPE.COMMON_BAR_LONG);
                    IsPlay = false;
                    onCompleted.Call();
                });
        }

        public void Stop() {
            SoundManager.StopSe(SE_TYPE.COMMON_BAR_LONG);
            mGauge.iTweenRemove();
            IsPlay = false;
        }

        public void UpdateUI(uint level, float fillAmount) {
            mLevel.SetText("" + level);
            mGauge.FillAmount = fillAmount;
        }

        /// <summary>
        /// This overload also shows or hides the max gauge; the two-argument overload leaves it as
        /// it is.
        /// </summary>
        public void UpdateUI(uint level, float fillAmount, bool isLevelMax) {
            mLevel.SetText("" + level);
            mMaxGauge.SetActive(isLevelMax);
            mGauge.FillAmount = fillAmount;
        }
    }
}
