/*
 * Wraps one exclamation-mark animation. Once the animation loads, it is hidden and its end event
 * is hooked. Play sets the end action, positions the animation, shows it and plays it. When the
 * animation ends it is hidden again, which makes IsPlaying false so the pool can reuse it.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// 感嘆符（ビックリマーク）
    /// </summary>
    public sealed class ExclamationMarkUI : IDisposable
    {
        /// <summary>演出用LWF</summary>
        private readonly Sugoroku_Exclamation_Mark mLwf;
        /// <summary>終了時に呼ばれるイベント</summary>
        private event Action mEnded = () => { };

        /// <summary>コンストラクタ</summary>
        public ExclamationMarkUI(Sugoroku_Exclamation_Mark clone, Action onCreated = null)
        {
            mLwf = clone;
            // The end handler is attached inside the Load callback, so it exists only after
            // loading completes.
            mLwf.Load(() =>
            {
                mLwf.SetActive(false);

                //アニメ終了時に引数で渡された終了ハンドラを呼び出す
                mLwf.mEndEvent += () =>
                {
                    // Hiding on end is what frees this entry for reuse.
                    mLwf.SetActive(false);

                    //終了時のイベントを呼ぶ
                    mEnded.Call();
                };

                //生成処理が終わった際に呼ぶ関数が有れば呼ぶ
                onCreated.Call();
            });
        }

        /// <summary>アクティブ状態判定</summary>
        public bool IsPlaying { get { return mLwf != null && mLwf.IsActive; } }

        /// <summary>再生開始</summary>
        public void Play(Vector2 pos, Action onEnded = null)
        {
            //終了時に呼ぶイベントを登録する。
            mEnded = () =>
            {
                // Each Play replaces the previous end action, so only the most recent onEnded
                // runs.
                onEnded.Call();
            };

            mLwf.SetLocalPosition(pos);
            // Activation makes IsPlaying true until the animation ends.
            mLwf.SetActive(true);
            mLwf.Play();
        }

        /// <summary>サイズを設定</summary>
        public void SetScale(float scale)
        {
            if (mLwf == null)
            {
                return;
            }
            // Sets x and y to the same value; does nothing when there is no animation.
            mLwf.SetLocalScale(scale, scale);
        }

        /// <summary>破棄</summary>
        public void Dispose()
        {
            // Disposes the wrapped animation; the object should not be played again afterward.
            mLwf.Dispose();
        }
    }
}
