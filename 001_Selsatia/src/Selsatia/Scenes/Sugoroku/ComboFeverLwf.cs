/*
 * Drives five animation objects for the combo fever effect. Create wires their events and then
 * loads all five through a MultiTask, calling act when that task finishes. The gauge is the hub:
 * PlayFeverStart plays its level-5 label, its fever-start event starts the fever animation, and
 * its count-down event starts the loop and heart. mGaugeLevel records the combo last added to the
 * gauge, and RemoveGauge and GaugeFrameOut use it to pick their label. CloseLoop fades the loop
 * and hides the loop and heart once the loop's end event fires.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku
{
    [Serializable]
    public sealed class ComboFeverLwf : SugorokuLwfBase
    {
        // Serialize -------
        [SerializeField]
        private Sugoroku_Combo_Fever mFever;

        [SerializeField]
        private Sugoroku_Combo_Fever_Loop mLoop;

        [SerializeField]
        private Sugoroku_Combo_Fever_Count mCount;

        [SerializeField]
        private Sugoroku_Combo_Fever_Gauge mGauge;

        [SerializeField]
        private Sugoroku_Combo_Fever_Life_Effect_add mHeart;

        // Static ---------

        private static readonly Dictionary<int, string> mGaugeLabelAddCombo = new Dictionary<int, string>
        {
            {1, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO1_START},
            {2, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO2_START},
            {3, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO3_START},
            {4, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO4_START},
            {5, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO5_START},
        };

        /// <summary>
        /// Keys run only from 1 to 4, so there is no remove label for level 0 or level 5.
        /// </summary>
        private static readonly Dictionary<int, string> mGaugeLabelRemove = new Dictionary<int, string>
        {
            {1, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO1_DELETE},
            {2, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO2_DELETE},
            {3, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO3_DELETE},
            {4, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO4_DELETE}
        };

        /// <summary>
        /// Keys run from 0 to 4, so a gauge at level 5 has no frame-out label.
        /// </summary>
        private static readonly Dictionary<int, string> mGaugeLabelFrameOut = new Dictionary<int, string>
        {
            { 0, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO0_OUT },
            {1, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO1_OUT},
            {2, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO2_OUT},
            {3, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO3_OUT},
            {4, Sugoroku_Combo_Fever_Gauge.LABEL_COMBO4_OUT},
        };

        // attr ---------------
        private event Action mOnStartEnded = () => { };
        private event Action mOnLoopEnded = () => { };

        /// <summary>
        /// The combo last accepted by AddGauge. GaugeFrameIn, GaugeFrameOut and RemoveGauge set it
        /// back to 0, and it is the key into the remove and frame-out tables.
        /// </summary>
        private int mGaugeLevel;

        /// <summary>
        /// Becomes true in PlayLoop. CloseLoop sets it false at once, while the fade is still
        /// playing.
        /// </summary>
        public bool IsPlayLoop { get; private set; }

        // Function -----

        public override void Create(Action act)
        {
            // Handlers are attached before loading starts, so no end or gauge event raised after
            // loading can be missed.
            SetEvent();

            var mt = new MultiTask();
            mt.Add(mFever.Load);
            mt.Add(mLoop.Load);
            mt.Add(mCount.Load);
            mt.Add(mGauge.Load);
            mt.Add(mHeart.Load);
            mt.Play(act);
        }

        private void SetEvent()
        {
            // One-shot relay: it runs every callback queued by PlayFeverStart and then resets the
            // field to a no-op, so each callback fires for one fever start only.
            mFever.mEndEvent += () =>
                {
                    mOnStartEnded.Call();
                    mOnStartEnded = () => { };
                };

            // Same one-shot pattern, used by CloseLoop to hide the loop and heart after the fade
            // ends.
            mLoop.mEndEvent += () =>
            {
                mOnLoopEnded.Call();
                mOnLoopEnded = () => { };
            };

            // The gauge's count-down moves straight into the loop, so callers do not call PlayLoop
            // after a fever start.
            mGauge.mCountDownEvent += () => PlayLoop();

            mGauge.mFeverStartEvent += () => mFever.LabelStart(); 
        }

        // Fever開始演出
        public void PlayFeverStart(Action onEnded = null)
        {
            // Uses += to append, so callbacks from several PlayFeverStart calls made before the
            // fever ends all run together.
            mOnStartEnded += onEnded;

            // Plays the full level-5 gauge label without changing mGaugeLevel.
            mGauge.Play(mGaugeLabelAddCombo.GetOrDefault(5));
        }

        // ループ再生
        public void PlayLoop()
        {
            IsPlayLoop = true;
            mLoop.SetActive(true);
            mLoop.Play(Sugoroku_Combo_Fever_Loop.LABEL_START);
            mHeart.SetActive(true);
            mHeart.LabelStart();
        }

        // ループ再生停止
        public void CloseLoop()
        {
            IsPlayLoop = false;
            // Hiding waits for the loop's end event, so the fade started on the next line stays
            // visible until it finishes.
            mOnLoopEnded += () =>
                {
                    mLoop.SetActive(false);
                    mHeart.SetActive(false);
                };
            mLoop.Play(Sugoroku_Combo_Fever_Loop.LABEL_FADESTART);
        }

        /// <summary>
        /// コンボ表示開始
        /// </summary>
        public void PlayCount(int count)
        {
            // 1-5の間でクランプ
            var index = Mathf.Clamp(count, 1, 5);
            // Counts outside the range are held at the ends: 0 shows as 1, and 8 shows as 5.
            mCount.LabelCountStart(index);
        }

        /// <summary>
        /// コンボ表示停止
        /// </summary>
        public void CloseCount()
        {
            mCount.LabelFadeStart();
        }


        /// <summary>
        /// ゲージの表示
        /// </summary>
        public void GaugeFrameIn()
        {
            // Resets the level so a later RemoveGauge or GaugeFrameOut does not use a level left
            // over from an earlier gauge.
            mGaugeLevel = 0;
            mGauge.Labelgaugein();
        }

        /// <summary>
        /// ゲージの破棄説表示
        /// </summary>
        public void GaugeFrameOut()
        {
            // With level 3, this plays the COMBO3 out label and then resets the level to 0.
            mGaugeLabelFrameOut.SafeCall(mGaugeLevel, label =>
            {
                mGauge.Play(label);
                mGaugeLevel = 0;
            });
        }
        

        /// <summary>
        /// ゲージを追加
        /// </summary>
        public void AddGauge(int combo)
        {
            mGaugeLabelAddCombo.SafeCall(combo, label =>
                {
                    // The level changes only when the combo has a label (1 to 5), so a combo of 6
                    // leaves the gauge and the level as they were.
                    mGaugeLevel = combo;
                    mGauge.Play(label);
                });
        }

        /// <summary>
        /// ゲージを削除
        /// </summary>
        public void RemoveGauge()
        {
            // With level 4, this plays the COMBO4 delete label and resets the level to 0.
            mGaugeLabelRemove.SafeCall(mGaugeLevel, label =>
            {
                mGauge.Play(label);
                mGaugeLevel = 0;
            });
        }

        /// <summary>
        /// Disposes all five animation objects but leaves the fields set.
        /// </summary>
        public override void Dispose()
        {
            mFever.Dispose();
            mLoop.Dispose();
            mCount.Dispose();
            mGauge.Dispose();
            mHeart.Dispose();
        }
    }
}
