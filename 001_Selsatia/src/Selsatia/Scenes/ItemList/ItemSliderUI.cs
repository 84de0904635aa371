/*
 * Drives a count picker for how many units of an item to sell. The count is a slider position
 * between a minimum and a maximum, changed through plus and minus buttons. A press sets the
 * direction and steps once, and while the button is held, Update keeps stepping through mAccel.
 * Each step snaps the slider to a whole unit, shows SellCount in the label and raises
 * mOnChangedValue. SetMinCount and SetMaxCount change the range, and Reset sets both bounds and
 * the slider back to zero.
 */
using System;
using Selsatia.Common;
using JetBrains.Annotations;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.ItemList {
    /// <summary>
    /// アイテムスライダーUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ItemSliderUI : CachableMonoBehaviour {
        /// <summary>アイテムの販売個数の単位</summary>
        const int ITEM_SELL_COUNT_UNIT = 1;

        /// <summary>スライダーUI</summary>
        [SerializeField]
        SliderUI mSliderUI;
        
        /// <summary>現在の数ラベル</summary>
        [SerializeField]
        LabelUI mCurrentLabelUI;

        /// <summary>プラスボタン</summary>
        [SerializeField]
        ButtonUI mPlusButtonUI;

        /// <summary>マイナスボタン</summary>
        [SerializeField]
        ButtonUI mMinusButtonUI;

        /// <summary>最小数</summary>
        long mMinSliderValue;

        /// <summary>最大数</summary>
        long mMaxSliderValue;

        /// <summary>方向</summary>
        float mDir;

        /// <summary>加速度</summary>
        readonly Accel mAccel = new Accel();

        /// <summary>
        /// 値が変わったとき
        /// </summary>
        [CanBeNull]
        public event Action<long> mOnChangedValue = a => { };

        /// <summary>
        /// ボタンが離せるかどうか
        /// </summary>
        [CanBeNull]
        public event Func<bool> mCanRelease = () => true;

        /// <summary>
        /// 最小値
        /// </summary>
        float MinValue {
            // MinValue is the slider fraction for one unit. For a range of 1 to 10, Distance is 9
            // and MinValue is 1/9. A zero distance gives 0 to avoid dividing by zero.
            get { return Distance == 0 ? 0 : 1f / Distance; }
        }

        /// <summary>
        /// 現在の値
        /// </summary>
        float CurrentValue {
            // When Distance is non-zero, Distance times MinValue is 1, so this equals the slider
            // value. When Distance is zero, it is 0.
            get { return mSliderUI.Value * Distance * MinValue; }
        }

        /// <summary>
        /// 距離
        /// </summary>
        long Distance {
            // Both bounds are cast to int before subtracting. The absolute value keeps the
            // distance positive even if the bounds are swapped.
            get { return Math.Abs((int)mMaxSliderValue - (int)mMinSliderValue); }
        }

        /// <summary>
        /// スライダーの値
        /// </summary>
        int SliderValue {
            // The slider fraction is scaled to whole steps. With Distance 9, a value of 0.5 gives
            // Math.Round(4.5), which is 4 because Math.Round rounds halves to even.
            get { return (int)Math.Round(mSliderUI.Value * Distance); }
        }

        /// <summary>
        /// 販売する個数
        /// </summary>
        public long SellCount {
            // Integer division and multiplication by ITEM_SELL_COUNT_UNIT round the steps down to
            // whole units, and the minimum is added. With min 1 and 4 steps, the count is 5.
            get { return (int)((SliderValue / ITEM_SELL_COUNT_UNIT * ITEM_SELL_COUNT_UNIT) + mMinSliderValue); }
        }

        /// <summary>
        /// アウェイクしたとき
        /// </summary>
        public void Awake() {
            // Plus steps by +1 and minus by -1. Each handler receives whether the button went down
            // or came up.
            mPlusButtonUI.mPressed += isDown => OnPressdButton(1, isDown);
            mMinusButtonUI.mPressed += isDown => OnPressdButton(-1, isDown);
            // Both buttons ask this object's mCanRelease handlers whether they may be released.
            mPlusButtonUI.mCanRelease += () => mCanRelease.All();
            mMinusButtonUI.mCanRelease += () => mCanRelease.All();
            // Slider changes and drag ends both run the same snapping logic.
            mSliderUI.mChangedValue += UpdateSliderValue;
            mSliderUI.mOnDragFinish += UpdateSliderValue;
            // The slider's own Collider is turned off, so touches on the slider itself are not
            // picked up and the count changes through the buttons.
            mSliderUI.GetComponent<Collider>().enabled = false;
        }

        /// <summary>
        /// ボタンが押されたとき
        /// </summary>
        /// <param name="dir">方向</param>
        /// <param name="isDown">ボタンが押された状態かどうか</param>
        void OnPressdButton(int dir, bool isDown) {
            // mAccel is re-initialised on both press and release. Only a press starts it and moves
            // one step at once.
            mAccel.Init(0, 15);
            mDir = dir;
            if (isDown) {
                mAccel.Start();
                UpdateSliderUI();
            }
        }

        /// <summary>
        /// 更新したとき
        /// </summary>
        public void Update() {
            // Nothing moves while mAccel is stopped.
            if (mAccel.IsStop) {
                return;
            }

            mAccel.Update();
            // While mAccel reports a delay, no step is taken this frame.
            if (mAccel.IsDelay) {
                return;
            }

            UpdateSliderUI();
        }

        /// <summary>
        /// スライダーUIを動かす
        /// </summary>
        void UpdateSliderUI() {
            // One unit step in slider terms, signed by direction. With Distance 9 and the plus
            // button, amount is 1/9.
            var amount = MinValue * mDir * ITEM_SELL_COUNT_UNIT;
            // The extra movement scales the one-unit step by mAccel.GetValue, so a held button can
            // move more than one unit per step.
            var diff = amount * mAccel.GetValue;
            var value = CurrentValue + amount + diff;
            mSliderUI.SetValue(value);
            // The new position is snapped to a whole unit right away.
            UpdateSliderValue();
        }

        /// <summary>
        /// スライダーの値を更新する
        /// </summary>
        void UpdateSliderValue() {
            // This rounds the step count up to whole units. With ITEM_SELL_COUNT_UNIT at 1 the
            // remainder is always 0, so a stays equal to SliderValue.
            var a = SliderValue / ITEM_SELL_COUNT_UNIT;
            var b = SliderValue % ITEM_SELL_COUNT_UNIT;
            if (b > 0) {
                a++;
            }

            // The unit count is turned back into a slider fraction. With Distance 9 and a equal to
            // 4, the value is 4/9.
            var value = MinValue * (a * ITEM_SELL_COUNT_UNIT);
            if (Distance == 0) {
                // When the range is empty, the slider is pinned to its full position.
                value = 1;
            }

            mSliderUI.SetValue(value);
            // The label is updated before listeners are told the new count.
            UpdateCurrentCount(SellCount);
            mOnChangedValue.Call(SellCount);
        }

        /// <summary>
        /// 最小数を設定する
        /// </summary>
        /// <param name="count">数</param>
        public void SetMinCount(long count) {
            mMinSliderValue = count;
            // The label is refreshed right away. The slider position is not re-snapped until the
            // next change.
            UpdateCurrentCount(SellCount);
        }

        /// <summary>
        /// 最大数を設定する
        /// </summary>
        /// <param name="count">数</param>
        public void SetMaxCount(long count) {
            mMaxSliderValue = count;
            UpdateCurrentCount(SellCount);
        }

        /// <summary>
        /// 現在の数を更新する
        /// </summary>
        /// <param name="count">数</param>
        void UpdateCurrentCount(long count) {
            mCurrentLabelUI.SetText(count);
        }

        /// <summary>
        /// リセットする
        /// </summary>
        public void Reset() {
            // The minimum, the maximum and the slider all return to zero, so SellCount is 0 until
            // new bounds are set.
            mMinSliderValue = 0;
            mMaxSliderValue = 0;
            mSliderUI.SetValue(0);
        }
    }
}
