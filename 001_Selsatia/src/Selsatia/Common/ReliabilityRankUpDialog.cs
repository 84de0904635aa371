/*
 * Plays the trust rank-up dialog that shows the previous and new rank icons. Init must run first:
 * it wires the OK button, adds a jingle on open, and passes two animation load steps to a
 * MultiTask. The header step also registers the two rank icons as program objects in the header
 * animation. Open does nothing but call its callback when the rank has not changed. Otherwise it
 * records the rank as seen, hides the icons, and starts the header animation, whose effect event
 * shows them and starts the back-light animation.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 信頼度ランクアップダイアログのクラスです。
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ReliabilityRankUpDialog : DialogBaseComponent
    {
        #region パブリック メソッド
        /// <summary>
        /// 信頼度ランクアップダイアログを初期化します。
        /// </summary>
        /// <param name="onComlpeted">初期化が終わった時の処理</param>
        public void Init(Action onComlpeted = null)
        {
            // Assignment replaces any earlier OK handler, unlike the += used for the open jingle.
            mOKButton.mReleased = Close;

            mStartedOpen += () => { SoundManager.PlaySe(JINGLE_TYPE.COMMON_GOOD); };

            MultiTask task = new MultiTask();
            // This step signals completion only after the header finishes loading and both icon
            // objects are registered.
            task.Add((OnEnded) =>
            {
                mHeaderLwf.Load(() =>
                {
                    mHeaderLwf.SetProgramObjectConstructor(EventRankUp.INSTANCE_NAME_INSTANCE_BEFORE_TRUSTRANK, mBeforeRankIcon);
                    mHeaderLwf.SetProgramObjectConstructor(EventRankUp.INSTANCE_NAME_INSTANCE_AFTER_TRUSTRANK, mAfterRankIcon);

                    OnEnded.Call();
                }
                );
            });

            // The back-light animation's Load is added as the second step, and onComlpeted is
            // passed to task.Play.
            task.Add(mAfterRankIconLwf.Load);
            task.Play(onComlpeted);
        }
        /// <summary>
        /// 信頼度ランクアップダイアログを開きます
        /// </summary>
        public void Open(StoryEventDataWithMst eventData, Action onComlpeted = null)
        {
            // Null data, or a rank equal to the stored previous rank, skips the dialog and calls
            // onComlpeted right away.
            if (eventData == null || eventData.BeforeRank == eventData.ReliabilityRank)
            {
                onComlpeted.Call();
                return;
            }

            // On the normal path the callback runs through mClosedOnce when the dialog closes.
            mClosedOnce += onComlpeted;

            // Both ranks are read before UpdateBeforeRank, so the icons show the ranks as they
            // were when Open was called.
            var beforeRank = eventData.BeforeRank;
            var afterRank = eventData.ReliabilityRank;

            // 何回も開けないようにここで通知する
            eventData.UpdateBeforeRank();

            base.Open();

            mBeforeRankIcon.SetSpriteNameAndSnapIfNotNull(beforeRank.ToRankIconSpriteName());
            mAfterRankIcon.SetSpriteNameAndSnapIfNotNull(afterRank.ToRankIconSpriteName());

            // 演出
            mHeaderLwf.mEffectEventOnce = () =>
            {
                mBeforeRankIcon.SetAlphaIfNotNull(1);
                mAfterRankIcon.SetAlphaIfNotNull(1);
                mAfterRankIconLwf.SetAlpha(1);

                mAfterRankIconLwf.LabelTeamRankUpStart();
            };

            // The icons and back light start transparent and stay hidden until the header's effect
            // event sets their alpha to 1.
            mBeforeRankIcon.SetAlphaIfNotNull(0);
            mAfterRankIcon.SetAlphaIfNotNull(0);
            mAfterRankIconLwf.SetAlpha(0);

            // Starting the header animation drives the whole sequence through the effect callback
            // assigned above.
            mHeaderLwf.LabelTrustStart();
        }
        #endregion
        #region フィールド
        /// <summary>
        /// ヘッダー用のLwf
        /// </summary>
        [SerializeField]
        [Label("ヘッダー用のLwf")]
        private EventRankUp mHeaderLwf;

        /// <summary>
        /// OKボタン
        /// </summary>
        [SerializeField]
        [Label("OKボタン")]
        private ButtonUI mOKButton;

        /// <summary>
        /// ランクアップ前のランクアイコン
        /// </summary>
        [SerializeField]
        [Label("ランクアップ前のランクアイコン")]
        private SpriteUI mBeforeRankIcon;

        /// <summary>
        /// ランクアップ後のランクアイコン
        /// </summary>
        [SerializeField]
        [Label("ランクアップ後のランクアイコン")]
        private SpriteUI mAfterRankIcon;

        /// <summary>
        /// ランクアップ後のランクアイコンの後光Lwf
        /// </summary>
        [SerializeField]
        [Label("ランクアップ後のランクアイコンの後光Lwf")]
        private Common_BackLight_add mAfterRankIconLwf;
        #endregion
    }
}
