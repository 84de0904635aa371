/*
 * Shows the WBC result page, reached only when MngWbcInfo.IsSkip() is false. OnBegin looks up the
 * team logo and colour from the order notice, hands them and the three WBC notices to the result
 * UI, and completes onEnded from the UI's callback. OnBeginEnd hides the tournament card and makes
 * mChangeState reveal it and play the result animation. Paging stays blocked through mIsNext until
 * that animation finishes, and closing moves to RETIREMENT.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Wbc;
using Selsatia.Systems;
using SydeRel;
using LordaNia;
using Selsatia.Scenes.PersonalTitle;
using Selsatia;
using UnityEngine;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// WBCステート
    /// </summary>
    [Serializable]
    public class WBCState : BaseState<RetirementScene>
    {
        #region Fields

        /// <summary>
        /// These objects are set in the inspector and switched active just before the tournament
        /// card is shown.
        /// </summary>
        [SerializeField] List<GameObject> mToggleActiveList;

        #endregion

        #region Properties

        /// <summary>
        /// 画面送りできるか
        /// </summary>
        bool mIsNext = false;

        #endregion

        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時の処理
        /// </summary>
        protected override void OnBegin(Action onEnded)
        {
            That.CommonHeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.header_title_wbc);
            That.CharacterUI.TypeWriterDisable();
            // ページ送りの内容設定
            That.NextScrollUI.mIsNext += () =>
                                      {
                                          return mIsNext;
                                      };
            // Both IDs come from OrderNotify.wbc_team_info, so the order notice fetched by
            // NetworkState has to be in place here.
            ClTeamLogoMst team_logo = ClTeamLogoTable.Find(MngWbcInfo.OrderNotify.wbc_team_info.team_logo);
            ClTeamColorMst team_color = ClTeamColorTable.Find(MngWbcInfo.OrderNotify.wbc_team_info.team_color);

            That.WbcMatchResultUI.SetUi(That, team_logo, team_color, MngWbcInfo.OrderNotify, MngWbcInfo.RewardNotify, MngWbcInfo.MatchResultNotify, () =>
            {
                onEnded.Call();
            });
            That.NextScrollUI.SetDialogData(SYSTEM_TEXT_ID.Retirement_Wbc_Title.ToText(), SYSTEM_TEXT_ID.Retirement_Wbc_Message.ToText());

            That.NextScrollUI.mClosed = () =>
                                        {
                                            That.SetState(RetirementState.RETIREMENT);
                                        };
        }

        /// <summary>
        /// 開始終了
        /// </summary>
        protected override void OnBeginEnd()
        {
            That.WbcMatchResultUI.HideTournamentCard();

            That.NextScrollUI.mChangeState = () =>
            {

                // 一フレーム待機
                That.CallWaitForEndOfFrame(() =>
                {
                    // This runs one frame after mChangeState fires. The flag is set only in Play's
                    // callback, so the page cannot advance before the animation ends.
                    mToggleActiveList.ForEach(c => c.ToggleActive(true));
                    That.WbcMatchResultUI.ShowTournamentCard();
                    That.WbcMatchResultUI.Play(() =>
                    {
                        mIsNext = true;
                    });
                });
            };
        }

        #endregion

        #endregion

    }
}
