/*
 * Runs the personal title page: it shows the season's individual awards, walks the player through
 * one dialog per skill gained, and blocks paging until that walk-through is done. The
 * mIsConfirmSkillEnd flag is the shared gate. OnBegin clears it, hooks it into
 * NextScrollUI.mIsNext, and sets it at once when there are no skills; PlaySkillConfirm sets it
 * after the last dialog. Once the award UI is ready, the page's close handler picks WBC or
 * RETIREMENT from MngWbcInfo.IsSkip(), the same test ReadyState uses when it registers pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.PersonalTitle;
using Selsatia.Systems;
using SydeRel;
using UnityEngine;

/// <summary>
/// 個人タイトルステート
/// </summary>
namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// The class is serializable because the scene holds this state as a serialized field and
    /// registers that same instance, so mToggleActiveList is filled from the inspector.
    /// </summary>
    [Serializable]
    public class PersonalTitleState : BaseState<RetirementScene>
    {
        #region Fields

        [SerializeField] List<GameObject> mToggleActiveList;

        #endregion
        #region Properties

        /// <summary>
        /// スキル獲得確認が終わったか
        /// </summary>
        private Boolean mIsConfirmSkillEnd = false;

        #endregion

        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時の処理
        /// </summary>
        public override void OnBegin()
        {
            That.CommonHeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.header_title_personaltitle);
            That.CharacterUI.TypeWriterDisable();
            // Resetting to an empty handler drops the greeting handler left by the standings
            // state, before the += below adds the skill confirmation step.
            That.CharacterUI.mComplatedMessage = () => { };

            mToggleActiveList.ForEach(c => c.ToggleActive(true));
            this.mIsConfirmSkillEnd = false;
            // This is added with += onto whatever mIsNext already holds. The lambda reads the
            // field at call time, so paging follows the flag's later changes.
            That.NextScrollUI.mIsNext += () =>
                                        {
                                            return this.mIsConfirmSkillEnd;
                                        };
            // スキルUI実装
            if (MngRetirementInfo.GetSkill.Count > 0)
            {
                PersonalTitleUI personal_title_ui = That.PersonalTitleUI;
                // The award list stays non-interactive while the skill dialogs run; it is
                // re-enabled in the PlaySkillConfirm completion callback.
                personal_title_ui.SetColliderEnable(false);
                That.CharacterUI.mComplatedMessage += () =>
                {
                    // 通知
                    That.CallWaitForSeconds(0.7f, () => 
                                                    {
                                                        // This runs 0.7 seconds after the navigator's skill
                                                        // message completes, and only then opens the first
                                                        // skill dialog.
                                                        this.PlaySkillConfirm(() =>
                                                            {
                                                                // コライダ有効化
                                                                personal_title_ui.SetColliderEnable(true);
                                                            });
                                                    });

                    
                };
                // The skill message is started after the handler above is added, so its completion
                // reaches that handler.
                That.CharacterUI.MoveToPlay(SYSTEM_TEXT_ID.Retirement_GetSkill.ToText());
            }
            else
            {
                // With no skills there is nothing to confirm, so paging is unblocked at once.
                this.mIsConfirmSkillEnd = true;
            }// if (シーズン内で獲得したスキルがひとつ以上ある場合

            // ページ送りの内容設定
            PersonalTitleUIData personal_title_ui_data = new PersonalTitleUIData(MngSeasonRewardPersonalData.List, false);
            That.PersonalTitleUI.SetDisp(personal_title_ui_data,
                                        () =>
                                        {
                                            // ページ送り設定
                                            That.NextScrollUI.SetDialogData(SYSTEM_TEXT_ID.Retirement_Confirm_Title.ToText(), SYSTEM_TEXT_ID.Retirement_Confirm_IndividualityTitle.ToText());
                                            That.NextScrollUI.mClosed = () =>
                                                                            {
                                                                                // The handler is cleared again on leaving, so no
                                                                                // handler from this page runs on a later navigator
                                                                                // message.
                                                                                That.CharacterUI.mComplatedMessage = () =>
                                                                                {
                                                                                };
                                                                                if (!MngWbcInfo.IsSkip())
                                                                                {
                                                                                    // 次ページへの移動
                                                                                    That.SetState(RetirementState.WBC);
                                                                                }
                                                                                else
                                                                                {
                                                                                    // 次ページへの移動
                                                                                    That.SetState(RetirementState.RETIREMENT);
                                                                                }
                                            };
                                        });
            
        }

        /// <summary>
        /// スキル獲得確認
        /// </summary>
        private void PlaySkillConfirm(Action onCompleted = null)
        {
            // One step is queued per GetSkill entry, in list order, and each step ends only when
            // its dialog's callback calls onEnded. The flag is set only after the last step; then
            // the navigator reverts and onCompleted re-enables the award colliders.
            SingleTask single = new SingleTask();
            MngRetirementInfo.GetSkill.ForEach(c =>
            {
                single.Add((onEnded) =>
                {
                    this.ConfirmGetSkill(c, onEnded);
                });
            });
            single.Play(() =>
            {
                this.mIsConfirmSkillEnd = true;
                That.CharacterUI.Revert(onCompleted);
            });
        }

        /// <summary>
        /// 獲得スキル表示
        /// </summary>
        private void ConfirmGetSkill(SeasonGetSkillDataWithMst seasonGetSkillData, Action onEnded)
        {
            // Shows the member together with the skills GetOverSkill returns for this entry's
            // skill list; the dialog's callback calls onEnded to finish the step.
            DialogSkillAcquirement.Open(seasonGetSkillData.MemberData, seasonGetSkillData.MemberData.GetOverSkill(seasonGetSkillData.SkillDataList).ToArray(), () =>
                                                                    {
                                                                        onEnded.Call();
                                                                    });
        }
        #endregion

        #endregion
    }
}
