/*
 * Lets the player choose how many draft points to bet on a member and shows the resulting
 * effective points. Plus and minus add or remove 100 at once, then repeat by 1000 while held, and
 * the repeats speed up after two seconds. AddBetValue clamps the bet to the player's balance,
 * floors it to a multiple of 100, and multiplies it by 1 + the extra rate + the member's rate.
 * That result is reported through BetValueChanged, while the bet button reports the raw bet
 * through ReleaseBetButton. SetUi must run before any value change, because the rate reads mData.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.DebugMenu;

namespace Selsatia.Scenes.DraftList
{
    public class DraftBetBetWindowUi : MonoBehaviour
    {
        [SerializeField]
        ButtonUI mBetButton;
        [SerializeField]
        Draft_Button_add mBetButtonAddLwf;
        /// <summary>
        /// Direction of the held repeat, set by whichever button was last pressed.
        /// </summary>
        bool mBetValueIsPlus = true;

        [SerializeField]
        ButtonUI mPlusButton;
        [SerializeField]
        ButtonUI mMinusButton;

        [SerializeField]
        LabelUI mBetValueUi;
        [SerializeField]
        LabelUI mEffectValueUi;
        [SerializeField]
        LabelUI mResultValueUi;
        [SerializeField]
        SpriteUI mEfficiencyUpMonthIconUi;
        [SerializeField]
        SpriteUI mEfficiencyScoutIconUi;
        [SerializeField]
        SpriteUI mEfficiencyBaseballBoyIconUi;
        [SerializeField]
        UITable2 mEffectIconTable;
        [SerializeField]
        SpriteUI mEffectiveIconUi;
        [SerializeField]
        ButtonUI mMaxBetUi;

        /// <summary>
        /// Step for held repeats; a single press uses 100.
        /// </summary>
        const int MAX_ADD_VALUE = 1000;
        int mBetValue = 0;
        int mBetResultValue = 0;
        /// <summary>
        /// True while plus or minus is held down; Update only repeats while this is set.
        /// </summary>
        bool mCanValueUpdate = false;
        /// <summary>
        /// Time of the last repeat step, measured in time since level load.
        /// </summary>
        float mValueUpdateTime = 0;
        float mValueUpdateInterval = 0;
        /// <summary>
        /// Time the current hold began; used to switch to the faster interval.
        /// </summary>
        float mValueUpdateStartTime = 0;
        /// <summary>
        /// Extra rate from the caller, added on top of the member's own rate.
        /// </summary>
        float mValueEffectRate = 0;

        DraftListMemberData mData;
        static int MaxAddValue { get { return MAX_ADD_VALUE; } }
        /// <summary>
        /// At least one decimal and up to three: 1 shows as "1.0" and 1.25 as "1.25".
        /// </summary>
        static string EffectTextFormat { get { return "{0:0.0##}"; } }
        static float ValueUpdateIntervalDefault { get { return 0.15f; } }
        static float ValueUpdateIntervalFast { get { return 0.1f; } }
        static float ValueUpdateToFastInterval { get { return 2f; } }

        public Action<int> BetValueChanged { private get; set; }
        public Action<int> ReleaseBetButton { private get; set; }
        
        // ==============================================
        // パブリック関数
        // ==============================================
        public void LoadLwf(Action onCompleted)
        {
            // Loads the bet-button animation as a single task. onCompleted runs before the
            // animation starts playing.
            MultiTask loadLwfTask = new MultiTask();
            loadLwfTask.Add((ended) =>
            {
                mBetButtonAddLwf.Load(ended);
            });
            loadLwfTask.Play(() =>
            {
                onCompleted.Call();
                mBetButtonAddLwf.Play();
            });
        }
        
        public void SetUi(DraftListMemberData data, bool isRecomend, float effectRate)
        {
            mData = data;
            mValueEffectRate = effectRate;

            // 選手効率化用のルーレットボーナスを表示に対応したという体で実装
            bool isEfficiencyUp = false;
            // The monthly bonus flag is fixed to false, so its icon stays hidden. The scout icon
            // shows when the character has a discover bonus rate above 0.
            bool isEfficiencyScout = 0 < data.CharaData.discover_bonus_rate;

            // 表示のオンオフ
            mEfficiencyUpMonthIconUi.SetActive(isEfficiencyUp);
            mEfficiencyScoutIconUi.SetActive(isEfficiencyScout);
            mEfficiencyBaseballBoyIconUi.SetActive(isRecomend);
            // The general effect icon shows when any of the bonus icons shows.
            mEffectiveIconUi.SetActive(isEfficiencyUp || isEfficiencyScout || isRecomend);
            // Re-laid out after the toggles so the visible icons are arranged again.
            mEffectIconTable.Reposition();

            // 倍率の設定
            float effectRatePercent = GetEffectRate();
            // The value is a multiplier (for example 1.25), not a percentage. It is shown in
            // yellow only when above 1.
            mEffectValueUi.SetText(EffectTextFormat, effectRatePercent);
            mEffectValueUi.SetLabelColorType(1f < effectRatePercent ? UILabelColor.Type.TIME_LEFT_YELLOW : UILabelColor.Type.BLUE_WINDOW_FONT);

            // ベットボタンが状態が変わっている可能性があるのでポイント数を０に更新。
            AddBetValue(-mBetValue);
        }

        // ==============================================
        // 内部関数
        // ==============================================
        void Awake()
        {
            mBetButton.mReleased += () =>
            {
                ReleaseBetButton.Call(mBetValue);
            };
            mPlusButton.mPressed += (isDown) =>
            {
                // The flag from mPressed starts a hold when true and stops repeating when false.
                SetUpdateValue(isDown, true);
            };
            mMinusButton.mPressed += (isDown) =>
            {
                SetUpdateValue(isDown, false);
            };

            SetingDebugMenu();
        }

        void Update()
        {
            UpdateValue();
        }

        void UpdateValue()
        {
            if (mCanValueUpdate)
            {
                var updateTime = Time.timeSinceLevelLoad;
                // Adds one 1000 step each time the interval elapses. Pressing at t=0 gives +100 at
                // once and then +1000 from about 0.15 s.
                if (mValueUpdateTime + mValueUpdateInterval < updateTime)
                {
                    mValueUpdateTime = updateTime;
                    AddBetValue(mBetValueIsPlus ? MaxAddValue : -MaxAddValue);
                }
                // After 2 s of holding, the interval drops from 0.15 s to 0.1 s.
                if (mValueUpdateStartTime + ValueUpdateToFastInterval < updateTime)
                {
                    mValueUpdateInterval = ValueUpdateIntervalFast;
                }
            }
        }

        void SetUpdateValue(bool canValueUpate, bool isPlus)
        {
            mCanValueUpdate = canValueUpate;
            mBetValueIsPlus = isPlus;
            if (mCanValueUpdate)
            {
                // A press applies an immediate 100 step. The timers below are reset on press and
                // release, so the first repeat waits a full default interval.
                AddBetValue(mBetValueIsPlus ? 100 : -100);
            }
            var updateTime = Time.timeSinceLevelLoad;
            mValueUpdateStartTime = updateTime;
            mValueUpdateTime = updateTime;
            mValueUpdateInterval = ValueUpdateIntervalDefault;
        }

        void AddBetValue(Int32 add)
        {
            Int32 prevValue = mBetValue;

            // Clamped to the current draft point balance, then floored to a multiple of 100. From
            // 2000 with +1000 and a balance of 2550, the bet becomes 2500.
            Int32 newValue = Mathf.Clamp(mBetValue + add, 0, (Int32)MngDraftPoint.Value);
            mBetValue = newValue;
            mBetValue -= mBetValue % 100;
            mBetValueUi.SetText(mBetValue);

            double effectRate = GetEffectRate();

            // Effective points are rounded: 2500 at rate 1.2 gives 3000.
            int resultValue = (int)Math.Round(mBetValue * effectRate);
            mBetResultValue = resultValue;
            mResultValueUi.SetText(mBetResultValue);

            // Notifies only on a real change, so holding against the cap or 0 sends nothing more.
            if (prevValue != mBetValue)
            {
                BetValueChanged.Call(mBetResultValue);
            }

            // Betting is allowed only when the effective result is above 0.
            bool isEnabledBetButton = 0 < resultValue;
            mBetButtonAddLwf.SetActive(isEnabledBetButton);
            mBetButton.SetGrayout(!isEnabledBetButton);
        }

        float GetEffectRate()
        {
            // 1 plus both rates: an extra 0.2 and a member rate 0.05 give 1.25.
            return 1f + mValueEffectRate + mData.EffectRate;
        }

        void SetingDebugMenu()
        {
            mMaxBetUi.mReleased += () =>
            {
                // Adds the gap to the full balance; AddBetValue then floors the result to a
                // multiple of 100.
                AddBetValue((Int32)MngDraftPoint.Value - mBetValue);
            };
            // The max-bet button is shown only while a debug menu scene exists and is active.
            mMaxBetUi.SetActive(null != DebugMenuScene.Instance && DebugMenuScene.Instance.isActiveAndEnabled);

            DisableDebugMenu();
        }

        /// <summary>
        /// Calls to this method are kept only when DISABLE_DEBUG_MENU is defined; in such builds
        /// the max-bet button is hidden right after being set up.
        /// </summary>
        [Conditional("DISABLE_DEBUG_MENU")]
        void DisableDebugMenu()
        {
            mMaxBetUi.SetActive(false);
        }
    }
}
