/*
 * Plays the draft-end announcement animation once per device. PlayStart runs only while the draft
 * status is OUT and a cached flag has not yet been set. It saves the flag and then queues a MyPage
 * event task that shows and plays the animation. The animation's end event hides it and calls the
 * task's completion callback, which lets the event queue move on. Init must run before PlayStart,
 * and Dispose makes any later PlayStart do nothing.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// ドラフト終了告知演出ラッパークラス
    /// </summary>
    [Serializable]
    public sealed class DraftEndLwfEffect : IDisposable
    {
        /// <summary>
        /// The animation object is assigned in the inspector and is null after Dispose.
        /// </summary>
        [SerializeField]
        private Selsatia.Common.Town_Info_Telop mInfoTelopLwf;

        /// <summary>演出終了時に1度だけ呼ばれるイベント</summary>
        private event Action mEndedOnce = () => { };

        /// <summary>初期化</summary>
        public void Init()
        {
            // Loaded with no callback and hidden until a task plays it.
            mInfoTelopLwf.Load(null);
            mInfoTelopLwf.SetActive(false);

            //演出終了後に通知イベントを呼び出す
            mInfoTelopLwf.mEndEvent += () =>
            {
                // Hides the animation at its end, before the task's completion callback runs.
                mInfoTelopLwf.SetActive(false);

                //1度だけ呼ばれるイベントを起動
                mEndedOnce.Call();
                // The reset comes after the call, so a handler assigned while the call is running
                // is discarded.
                mEndedOnce = () => { };
            };
        }

        /// <summary>演出開始</summary>
        public void PlayStart()
        {
            // Returns after Dispose, when the field is null.
            if (mInfoTelopLwf == null)
            {
                return;
            }

            //ドラフト終了演出再生条件を満たさない場合演出を行わない
            if (MngSeasonTimer.DraftStatus != DRAFT_PROGRESS_STATUS.OUT)
            {
                // The announcement is shown only when the draft status is OUT.
                return;
            }

            //ローカルに保存してある情報を取得（保存がまだされていなければfalse)
            bool savedFlg = GameData.CacheData.LoadToBool(CacheDataType.DRAFT_END_ANNOUNCE_SAVE_KEY);

            //終了演出が再生済みであれば演出を行わない
            if (savedFlg)
            {
                // Once the flag has been saved, the announcement never plays again from this
                // cache.
                return;
            }
            //終了演出再生フラグにtrueを入れる
            GameData.CacheData.Save(CacheDataType.DRAFT_END_ANNOUNCE_SAVE_KEY, true);

            //通知演出再生
            EventManager.AddTask(
                SceneName.MyPage,
                "DraftEndLwfEffect",
                OnEnded =>
                {
                    // The flag is saved when the task is queued, not when the animation actually
                    // plays.
                    mInfoTelopLwf.SetActive(true);

                    //演出終了時の処理追加
                    mEndedOnce = () => OnEnded.Call();

                    //ドラフト終了告知のLWF再生
                    mInfoTelopLwf.Play(Town_Info_Telop.LABEL_DRAFTEND_START);
                });
        }

        /// <summary>破棄</summary>
        public void Dispose()
        {
            // Disposes the animation and clears the field so that PlayStart stops early afterward.
            mInfoTelopLwf.Dispose();
            mInfoTelopLwf = null;
        }
    }
}
