/*
 * Builds a segmented gauge of point sprites grouped into frames and animates it toward a target
 * value. Create clones one PhysicalPointUI per point and one PhysicalCountItem frame per group of
 * PhysicalStep points, then lays them out; it must run before anything else uses the points.
 * SetValue only stores a target. The caller's per-frame Update then moves the displayed value one
 * point per PhysicalBarSpeed interval, advances the fever sweep and fires the one-shot completion
 * event. Preview and ranged blink calls take 1-based point ranges.
 */
using DG.Tweening;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [DisallowMultipleComponent]
    public class PhysicalCountItem : CachableMonoBehaviour
    {
        [SerializeField]
        private SpriteUI mFrame;


        public int Width { set { mFrame.Width = value; } }
        public float GlobalPositionZ { get { return mFrame.GlobalPositionZ; } set { mFrame.GlobalPositionZ = value; } }
    }
       

    [Serializable]
    public sealed class PhysicalCounterUI
    {

        [SerializeField]
        private UIBase mAncher;

        [SerializeField]
        private PhysicalCountItem mFramePrefab;

        [SerializeField]
        private PhysicalPointUI mPointPrefab;

        [SerializeField]
        private SpriteUI mBlinkPointUI;


        [SerializeField]
        private ButtonUI mButton;



        /// <summary>
        /// Frames are kept in creation order; a point's frame index is its point index divided by
        /// PhysicalStep.
        /// </summary>
        private readonly List<PhysicalCountItem> mFrameList = new List<PhysicalCountItem>();

        /// <summary>
        /// Points are indexed from 0; point i is shown as on when the displayed value is greater
        /// than i.
        /// </summary>
        private readonly List<PhysicalPointUI> mItemList = new List<PhysicalPointUI>();



        private bool mIsFever;

        private bool mIsReverce;

        /// <summary>
        /// Marks the sweep's place among the lit points; mIsReverce decides which side of it
        /// carries the fever overlay.
        /// </summary>
        private int mFeverIndex;


        private int mTargetValue;

        private int mNowValue;


        private float mTimeCount;

       

        public event Action mOnRelease
        {
            add { mButton.mReleased += value; }
            remove { mButton.mReleased -= value; }
        }

        /// <summary>
        /// Handlers run on the next tick where the displayed value equals the target. The delegate
        /// is then replaced by an empty one, so each handler runs only once.
        /// </summary>
        public event Action mOnCompleteOnce;


        public void Init()
        {
        }

        public void Create(int maxCount)
        {
            maxCount.Times((i) => { AddItem(i); });
            Reposition();
            SetFever(false);
            mAncher.GlobalPositionZ--;
        }

        private void AddItem(int index)
        {
            // With PhysicalStep 5, point 7 goes to frame 1, which is the second frame.
            var cellIndex = index / Common.Settings.SugorokuSettings.PhysicalStep;

            var frameUI = GetFrame(cellIndex);

            var pointUI = GameObjectUtils.Clone(mPointPrefab);
            pointUI.SafeSetParent(frameUI);
            pointUI.GlobalPositionZ--;
            mItemList.Add(pointUI);
        }

        private PhysicalCountItem GetFrame(int i)
        {
            var item = mFrameList.ElementAtOrDefault(i);
            // ElementAtOrDefault yields null past the end, so a missing frame is cloned and
            // appended. When indexes arrive in increasing order, the new frame lands at index i.
            if (item == null)
            {
                item = GameObjectUtils.Clone(mFramePrefab);
                item.SafeSetParent(mAncher.GameObject);
                item.GlobalPositionZ--;
                mFrameList.Add(item);
            }

            return item;
        }

        private void Reposition()
        {
            // For example, with cell width 10, step 5, padding 4 and interval 6, each frame is 58
            // wide and the frames sit at x 0, 64 and 128.
            var frameWidth = Common.Settings.SugorokuSettings.PhysicalCellWidth * Common.Settings.SugorokuSettings.PhysicalStep + Common.Settings.SugorokuSettings.PhysicalPadding * 2;

            var localX = 0;
            mFrameList.ForEach((frame) =>
            {
                frame.Width = frameWidth;
                frame.SetLocalPositionX(localX);
                localX += frameWidth + Common.Settings.SugorokuSettings.PhysicalInterval;
            });

            mItemList.ForEach((item, index) =>
            {
                // Point positions are local to the parent frame, so with those numbers point 7
                // sits at 4 + 10 * 2 = 24.
                var localIndex = index % Common.Settings.SugorokuSettings.PhysicalStep;
                var itemX = Common.Settings.SugorokuSettings.PhysicalPadding + Common.Settings.SugorokuSettings.PhysicalCellWidth * localIndex;
                item.SetLocalPositionX(itemX);
            });
        }


        public void SetValue(int value)
        {
            mTargetValue = value;
        }


        public void SetBlink(bool isBlink)
        {
            mItemList.ForEach((item) => item.SetBlink(isBlink));
        }

        public void SetBlink(int start, int end, bool isBlink)
        {
            CallRangeLoop(start, end, (item) => item.SetBlink(isBlink));
        }


        public void Preview(int start, int end)
        {
            SetSpriteName(start, end, AtlasConst.CommonUI.sugoroku_physical_gauge_recovery);
            SetActive(start, end, true);
            SetBlink(start, end, true);
        }

        public void DisablePreview()
        {
            // Stops all blinking and redraws the sprites from the displayed value, which undoes
            // the sprites and blinking that Preview set.
            SetBlink(false);
            SetValueUI(mNowValue);
        }

        private void SetActive(int start, int end, bool isActive)
        {
            CallRangeLoop(start, end, (item) => item.SetActive(isActive));
        }

        private void SetSpriteName(int start, int end, string spriteName)
        {
            CallRangeLoop(start, end, (item)=> item.SetSpriteName(spriteName));
        }

        private void CallRangeLoop(int start, int end, Action<PhysicalPointUI> act = null)
        {
            // Ranges are 1-based and inclusive, and can be given in either order, so (3, 1)
            // touches points 0 to 2. Indexes outside the list, such as 0 becoming -1, are skipped.
            var startIndex = Mathf.Min(start -1, end - 1);
            var endIndex = Mathf.Max(start -1, end -1);
            for (int i = startIndex; i <= endIndex; i++)
            {
                var item = mItemList.ElementAtOrDefault(i);
                if(item == null) { continue; }
                act.Call(item);
            }
        }


        public void Update()
        {
            // Work happens once per PhysicalBarSpeed seconds. The tick that crosses the threshold
            // resets the timer to zero instead of carrying the surplus over.
            if (mTimeCount < Common.Settings.SugorokuSettings.PhysicalBarSpeed)
            {
                mTimeCount += Time.deltaTime;
                return;
            }
            mTimeCount = 0;

            // The fever sweep advances on every tick, even when the value already equals its
            // target.
            UpdateFever();

            if (mTargetValue == mNowValue)
            {
                mOnCompleteOnce.Call();
                mOnCompleteOnce = () => { };
                return;
            }

            // Only DOWN and UP move the value, by one point per tick, so a gap of three points
            // takes at least three ticks. Any other pattern leaves the value unchanged.
            var changePattern = SelsatiaUtils.GetChangePattern(mNowValue, mTargetValue);
            switch (changePattern)
            {
                case ChangePattern.DOWN:
                    mNowValue--;
                    break;
                case ChangePattern.UP:
                    mNowValue++;
                    break;
            }

            SetValueUI(mNowValue);
        }


        private void SetValueUI(int value)
        {
            mItemList.ForEach((item, index) =>
            {
                // A value of 3 turns points 0, 1 and 2 on and every other point off.
                var spriteName = value <= index ? AtlasConst.CommonUI.sugoroku_physical_gauge_off : AtlasConst.CommonUI.sugoroku_physical_gauge_on;
                item.SetSpriteName(spriteName);
            });
        }

        public void SetFever(bool isFever)
        {
            mIsFever = isFever;
            // Turning fever on only sets the flag. Turning it off also resets the sweep, clears
            // every fever overlay and hides the blink point.
            if (!mIsFever)
            {
                mIsReverce = false;
                mFeverIndex = 0;
                mItemList.ForEach((item) => item.SetFever(false));
                mBlinkPointUI.SetActiveIfNotNull(false);
            }

        }

        private void UpdateFever()
        {
            if (!mIsFever) { return; }

            mItemList.ForEach((item, index) =>
            {
                if (index >= mNowValue)
                {
                    item.SetFever(false);
                    return;
                }

                // With 4 lit points and mFeverIndex 1, the normal direction lights points 1 to 3,
                // and the reversed direction lights only point 0.
                var value = mFeverIndex > index;
                var onValue = mIsReverce ? value : !value;
                item.SetFever(onValue);
            });

            // Returns before the modulo below, which would divide by zero when no point is lit.
            if (mNowValue == 0) { return; }

            mFeverIndex = (mFeverIndex + 1) % mNowValue;

            // Each time the sweep wraps to 0, its direction flips and the blink effect plays on
            // the last lit point.
            if (mFeverIndex == 0)
            {
                mIsReverce = !mIsReverce;

                FinishBlink();
            }
        }

        private void FinishBlink(Action onComplete = null)
        {
            // The blink point stays active after its tween ends; only SetFever(false) hides it
            // again.
            var lastIndex = Mathf.Max(0, mNowValue - 1);
            var item = mItemList.ElementAtOrDefault(lastIndex);
            if (item == null) { return; }

            mBlinkPointUI.SetActiveIfNotNull(true);
            mBlinkPointUI.SetGlobalPosition(item.Pos);

            OnUpdate(0f);

            DOTween.To((value) => OnUpdate(value), 0f, 1f, Common.Settings.SugorokuSettings.PhysicalBlinkTime)
                .SetEase(Common.Settings.SugorokuSettings.PhysicalBlinkEaseType)
                .OnComplete(() =>
                {
                    OnUpdate(1f);
                    onComplete.Call();
                });
        }

        private void OnUpdate(float value)
        {
            // A value of 0 gives scale and alpha 1, a value of 1 gives PhysicalBlinkScale and
            // PhysicalBlinkAlpha, and values in between mix linearly.
            var scale = Mathf.Lerp(1, Common.Settings.SugorokuSettings.PhysicalBlinkScale, value);
            var alpha = Mathf.Lerp(1, Common.Settings.SugorokuSettings.PhysicalBlinkAlpha, value);
            mBlinkPointUI.SetLocalScaleXY(scale);
            mBlinkPointUI.SetAlphaIfNotNull(alpha);
        }
    }

    [Serializable]
    public class PhysicalPointUI : CachableMonoBehaviour
    {
        [SerializeField]
        private SpriteUI mFrame;

        [SerializeField]
        private SpriteUI mItem;

        [SerializeField]
        private SpriteUI mAdd;


        public int Width { get { return mFrame.Width; } }
        public float GlobalPositionZ { get { return mItem.GlobalPositionZ; } set { mItem.GlobalPositionZ = value; } }
        public Vector2 Pos { get { return mItem.GlobalPosition; } }


        private UILoopAlpha mAlpha;
        private UILoopAlpha Alpha
        {
            get { return mAlpha ?? (mAlpha = mItem.GameObject.SafeGetComponent<UILoopAlpha>()); }
        }

        public void SetActive(bool isActive)
        {
            mItem.SetActiveIfNotNull(isActive);
            // Hiding a point also removes its fever overlay.
            if (!isActive)
            {
                SetFever(false);
            }
        }

        public void SetBlink(bool isBlink)
        {
            Alpha.enabled = isBlink;
            // Alpha is reset to 1, so a stopped blink does not leave the point partly transparent.
            if (!isBlink) { mItem.SetAlphaIfNotNull(1); }
        }

        public void SetFever(bool isActive)
        {
            mAdd.SetActiveIfNotNull(isActive);
        }

        public void SetSpriteName(string spriteName)
        {
            mItem.SetSpriteNameIfNotNull(spriteName);
        }
    }
}
