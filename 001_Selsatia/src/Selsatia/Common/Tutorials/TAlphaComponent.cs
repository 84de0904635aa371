namespace Selsatia.Common.Tutorials
{
    using UnityEngine;
    using SydeRel;
    using System.Collections.Generic;
    using System.Linq;
    using System;

    /// <summary>
    /// AlphaのアニメーションのComponentクラスです。
    /// </summary>
    public sealed class TAlphaComponent : CachableMonoBehaviour
    {
        #region field

        /// <summary>
        /// AlphaのDefaultの値です。
        /// </summary>
        private float mDefault;

        /// <summary>
        /// Alphaの到達値です。
        /// </summary>
        private float mTarget;

        /// <summary>
        /// UIBaseのキャッシュです。
        /// </summary>
        private UIBase mUIBaseCache;

        /// <summary>
        /// アニメーションのタイプです。
        /// </summary>
        private iTween.LoopType mLoopType;

        /// <summary>
        /// End時の実行イベントを保持しておくリストです。
        /// </summary>
        private readonly List<Action> mCompletedList = new List<Action>();

        #endregion field

        #region property

        /// <summary>
        /// アニメーション中かどうかを返します。
        /// </summary>
        public bool IsFade { get; private set; }

        /// <summary>
        /// UIBaseクラスのキャッシュの取り出しです。
        /// </summary>
        private UIBase mUIBase
        {
            // UIBase is created lazily on first use and then reused.
            get { return mUIBaseCache ?? (mUIBaseCache = new UIBase(this.gameObject)); }
        }

        #endregion property

        #region method

        /// <summary>
        /// フェードを開始します。
        /// </summary>
        /// <param name="target">Alphaの到達値</param>
        /// <param name="time">アニメーション時間</param>
        /// <param name="delay">ディレイ時間</param>
        /// <param name="easeType">アニメーションタイプ</param>
        /// <param name="onCompleted">アニメーション終了時実行メソッド</param>
        public void StartFade(float target, float time, float delay, iTween.EaseType easeType, Action onCompleted = null)
        {
            // IsFade stays true until the tween's completion callback.
            IsFade = true;
            // A null onCompleted is still queued, which keeps one entry per started fade so
            // callbacks line up with completions in order.
            mCompletedList.Add(() => onCompleted.Call());

            // The start alpha is read at call time, so a fade started part way through another one
            // continues from the current alpha.
            mDefault = mUIBase.Alpha;

            mTarget = target;

            // The tween drives a 0 to 1 ratio, and OnUpdateTAlphaComponent maps it onto the start
            // and target alphas.
            this.gameObject.iTweenValueTo(0f, 1f, time, delay, easeType, mLoopType, OnUpdateTAlphaComponent, OnCompletedTAlphaComponent);
        }

        /// <summary>
        /// 値を補完されるごとに呼ばれます。
        /// </summary>
        /// <param name="value">補完された値</param>
        private void OnUpdateTAlphaComponent(float value)
        {
            // Linear blend. For example, start 0.2, target 1 and value 0.5 give 0.2 + 0.8 × 0.5 =
            // 0.6.
            float alpha = mDefault + (mTarget - mDefault) * value;
            mUIBase.Alpha = alpha;
        }

        /// <summary>
        /// 終了時に呼ばれます。
        /// </summary>
        private void OnCompletedTAlphaComponent()
        {
            IsFade = false;

            if(mCompletedList.IsEmpty())
            {
                return;
            }

            // The oldest callback is removed before it runs, so the callback may clear the list or
            // start a new fade.
            Action completed = mCompletedList.First();

            if(!mCompletedList.IsEmpty())
            {
                mCompletedList.RemoveAt(0);
            }

            completed.Call();
        }

        /// <summary>
        /// アニメーションのタイプを上書きします
        /// </summary>
        /// <param name="loop">アニメーションの種類</param>
        public void SetLoopType(iTween.LoopType loop)
        {
            // Read only by the next StartFade.
            mLoopType = loop;
        }

        /// <summary>
        /// 全ての実行イベントを取り除きます。
        /// </summary>
        public void ClearEvent()
        {
            // Drops pending callbacks, so completions of fades already running call nothing.
            mCompletedList.Clear();
        }

        #endregion method
    }
}
