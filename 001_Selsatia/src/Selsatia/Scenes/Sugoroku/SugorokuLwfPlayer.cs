/*
 * Single entry point for the scene's effects: it owns one wrapper per effect and forwards each
 * scene request to the right one. Create rebuilds the wrapper list, runs every wrapper's Create on
 * one MultiTask and calls act when that task completes. Dispose walks the same list, so only
 * wrappers registered by Create are disposed. Some forwards, FeverEnd and RankUpClose, call their
 * callback at once instead of waiting for an animation.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [Serializable]
    public sealed class SugorokuLwfPlayer
    {
        /// <summary>
        /// Subscriptions are forwarded to the scout effect's release event. That event clears its
        /// subscribers after each release, so a handler added here fires once.
        /// </summary>
        public event Action mOnReleaseAddScoutFilter
        {
            add
            {
                mScoutLwf.mOnRelease += value;
            }
            remove
            {
                mScoutLwf.mOnRelease -= value;
            }
        }

        public void Create(Action act = null)
        {
            MultiTask task = new MultiTask();
            // The list is cleared first so that calling Create again does not add the wrappers
            // twice, which would also double their Create calls and disposals.
            mList.Clear();

            mList.Add(mBuildDeleteLwf);
            mList.Add(mComboFeverLwf);
            mList.Add(mFallEffectLwf);
            mList.Add(mRankUpLwf);
            mList.Add(mLogoLwf);
            mList.Add(mScoutLwf);
            mList.Add(mItemLwf);
            mList.Add(mShineLwf);
            mList.Add(mFlashLwf);
            mList.Add(mTelopLwf);

            mList.ForEach(lwf =>
            {
                task.Add(lwf.Create);
            });

            task.Play(act);
        }

        public void Start(Action onFinish = null)
        {
            mLogoLwf.PlayStart(onFinish);
        }

        /// <summary>
        /// Start, Result and ResultClose all drive the logo wrapper, which owns both the start logo
        /// and the result screen.
        /// </summary>
        public void Result(SUGOROKU_CLEAR_RANK clearRank, string clearRate, Action onFinish = null)
        {
            mLogoLwf.PlayFinish(clearRank, clearRate, onFinish);
        }

        public void ResultClose(SUGOROKU_CLEAR_RANK clearRank, Action onFinish = null)
        {
            mLogoLwf.CloseFinish(clearRank, onFinish);
        }

        public void FeverStart(Action onFinish)
        {
            mComboFeverLwf.PlayFeverStart(onFinish);
        }

        public void SubCountFever(int count)
        {
            mComboFeverLwf.PlayCount(count);
        }

        public void FeverEnd(Action onFinish = null)
        {
            mComboFeverLwf.CloseLoop();
            mComboFeverLwf.CloseCount();
            // onFinish runs right after the close calls, without waiting for any closing
            // animation.
            onFinish.Call();
        }

        /// <summary>
        /// The gauge frame and fill calls below all go to the combo-fever wrapper.
        /// </summary>
        public void GaugeFrameOut()
        {
            mComboFeverLwf.GaugeFrameOut();
        }

        public void ResetGauge()
        {
            mComboFeverLwf.RemoveGauge();
        }

        public void AddGauge(int combo)
        {
            mComboFeverLwf.AddGauge(combo);
        }

        public void GaugeFrameIn()
        {
            mComboFeverLwf.GaugeFrameIn();
        }

        public void BuildDelete(Action deleteStart, Action onFinish)
        {
            // The offset is read from settings on every call, so a changed setting applies to the
            // next deletion.
            Vector2 offset = Common.Settings.SugorokuSettings.Exchange_Anim_Offset;
            mBuildDeleteLwf.Play(offset, deleteStart, onFinish);
        }

        public void FallSmoke(Action onEnded = null)
        {
            mFallEffectLwf.Play(onEnded);
        }

        public void UseItem(int index, ItemDataWithMst mst, Action onComplete = null)
        {
            mItemLwf.Play(index, mst, onComplete);
        }

        public void Flash(Action onFlashHide, Action onEnded = null)
        {
            mFlashLwf.Play(onFlashHide, onEnded);
        }

        public void RankUp(Action onEnded = null)
        {
            mRankUpLwf.Play(onEnded);
        }

        public void RankUpClose(Action onEnded = null)
        {
            mRankUpLwf.Close();
            // Same pattern as FeverEnd: the effect is hidden and onEnded fires at once.
            onEnded.Call();
        }

        public void AddScout(ClNewCharacterMst mst, Action onComplete = null)
        {
            mScoutLwf.Play(mst, onComplete);
        }

        /// <summary>
        /// The two overloads differ only in how ShineLwf picks the color.
        /// </summary>
        public void Shine(PARAM_TYPE paramType, Vector2 startPos, Vector2 targetPos, Action onComplete = null)
        {
            mShineLwf.Play(paramType, startPos, targetPos, onComplete);
        }

        public void Shine(int id, Vector2 startPos, Vector2 targetPos, Action onComplete = null)
        {
            mShineLwf.Play(id, startPos, targetPos, onComplete);
        }

        /// <summary>
        /// Opening a telop takes no callback, and completion is reported only through TelopClose.
        /// </summary>
        public void TelopOpen(ClSugorokuEventTelopMst mst)
        {
            mTelopLwf.Play(mst);
        }

        public void TelopClose(Action onComplete = null)
        {
            mTelopLwf.Close(onComplete);
        }

        /// <summary>
        /// Nothing is disposed if Create never filled mList.
        /// </summary>
        public void Dispose()
        {
            mList.ForEach(lwf =>
            {
                lwf.DisposeIfNotNull();
            });
        }

        /// <summary>
        /// This list is not serialized: Create fills it and only Dispose reads it.
        /// </summary>
        private List<SugorokuLwfBase> mList = new List<SugorokuLwfBase>();

        [SerializeField]
        private LogoLwf mLogoLwf = null;

        [SerializeField]
        private BuildDeleteLwf mBuildDeleteLwf = null;

        [SerializeField]
        private FallEffectLwf mFallEffectLwf = null;

        [SerializeField]
        private ComboFeverLwf mComboFeverLwf = null;

        [SerializeField]
        private RankUpLwf mRankUpLwf = null;

        [SerializeField]
        private ScoutAddMemberLwf mScoutLwf = null;

        [SerializeField]
        private UseItemLwf mItemLwf = null;

        [SerializeField]
        private ShineLwf mShineLwf = null;

        [SerializeField]
        private FlashScreenLwf mFlashLwf = null;

        [SerializeField]
        private CutInTelopLwf mTelopLwf = null;
    }
}
