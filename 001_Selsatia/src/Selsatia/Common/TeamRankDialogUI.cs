//
// TeamRankDialogUI.cs
//
using UnityEngine;
using Selsatia.Utility;
using System;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// すごろくのチーム勢力ランクが変わった時のダイアログ
    /// </summary>
    public sealed class TeamRankDialogUI : DialogBaseComponent
    {
        #region Serialize

        /// <summary>
        /// タイトルのラベル
        /// </summary>
        [SerializeField]
        private LabelUI mTitleMessageUI;

        /// <summary>
        /// 変わる前の勢力表示
        /// </summary>
        [SerializeField]
        private TeamParamUI mBeforeRankUI;

        /// <summary>
        /// 変わった後の勢力表示
        /// </summary>
        [SerializeField]
        private TeamParamUI mAfterRankUI;


        /// <summary> 閉じるボタン </summary>
        [SerializeField]
        private ButtonUI mCloseButtonUI;
        #endregion //Serialize

        #region Member

        /// <summary> エフェクトが終了したかどうか </summary>
        private bool mIsEndEffect;

        #endregion //Member

        #region Method

        /// <summary>
        /// Registers a release check that returns mIsEndEffect, so the close button waits for the
        /// rank-up effect to finish. It also adds Close to the button's one-time release action.
        /// </summary>
        protected override void DoOpen()
        {
            // チーム勢力ランク変化エフェクトが終了したら閉じる
            mCloseButtonUI.mCanRelease += () => { return mIsEndEffect; };
            mCloseButtonUI.mReleasedOnce += Close;
        }

        /// <summary> ダイアログを開く </summary>
        public void Open(int beforeValue, int afterValue, Action onClosed = null)
        {
            // Only an UP result opens the dialog. Any other pattern invokes onClosed at once and
            // returns, so callers get their continuation either way.
            var rank = TeamRankUtility.CheckRankChange(beforeValue, afterValue);
            if (rank != ChangePattern.UP)
            {
                onClosed.Call();
                return;
            }

            // SE再生
            SoundManager.PlaySe(JINGLE_TYPE.COMMON_TEAM_RANK_UP);

            //　ユーイーのバグとして有効なスプライトを選択する前に
            //　使おうとすると想定外の値で描写されてしまうので
            // １フレーム分待機してから、デフォルトから変更する
            CoroutineUtils.CallWaitForSecondFrame(() =>
            {
                SetRankSprite(beforeValue, afterValue);
            });

            // Only UP reaches this point, so SetDialogTitle picks the rank-up title here.
            SetDialogTitle(rank);
            // onClosed is attached to the close event, so it runs after the dialog closes rather
            // than immediately.
            mClosedOnce += onClosed;

            // The flag is reset before the effect starts. The close button's check stays false
            // until PlayRankup's completion callback sets it true.
            mIsEndEffect = false;
            // Ready must come before PlayRankup. It binds the before and after rank UI objects
            // into the animation and makes the right one transparent.
            TeamRankUpEffect.Ready();
            TeamRankUpEffect.PlayRankup(() =>
            {
                mIsEndEffect = true;
            });
            base.Open();
        }

        /// <summary> 閉じる </summary>
        public override void Close()
        {
            // Hides the effect's back light and rank-up LWF before the base close runs.
            TeamRankUpEffect.Close();
            base.Close();
        }
        private void SetRankSprite(int before, int after)
        {
            mBeforeRankUI.SetTeamPower(before);
            mAfterRankUI.SetTeamPower(after);
        }

        // タイトルを設定
        private void SetDialogTitle(ChangePattern tmp)
        {
            // DOWN has a title even though Open returns early for it. Any other pattern leaves the
            // title text unchanged.
            switch (tmp)
            {
                case Selsatia.Common.ChangePattern.UP:
                    mTitleMessageUI.SetText(SYSTEM_TEXT_ID.System_DialogTitleTeamRankUp);
                    break;
                case Selsatia.Common.ChangePattern.DOWN:
                    mTitleMessageUI.SetText(SYSTEM_TEXT_ID.System_DialogTitleTeamRankDown);
                    break;
                default:
                    break;
            }
        }
        #endregion //Method
    }
}
