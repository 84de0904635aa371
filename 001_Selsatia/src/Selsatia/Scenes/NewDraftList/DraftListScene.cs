/*
 * Runs the draft scene, switching between a member list and a bet panel under white fades. Loading
 * sends player and group-team requests, loads both panels and initialises DraftListDataManager. It
 * then builds the list and, if the draft is open, shows the explanation cut-in; otherwise it shows
 * the close dialog. Data notifications only set a flag, and the next DoUpdate rebuilds the list
 * once however many arrived. A successful bet returns to the list and calls PlayBetLwf, while
 * failures report an error. Draft end opens the close dialog, which waits while the explanation is
 * showing.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.DraftList;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.NewDraftList
{
    public class DraftListScene : SceneBase
    {
        [SerializeField]
        private CommonHeaderUI mCommonHeaderUi;

        [SerializeField]
        private DraftListUI mDraftListUi;

        [SerializeField]
        private DraftBetUI mDraftBetUi;

        [SerializeField]
        private DraftListCloseDialog mCloseDialog;

        [SerializeField]
        private GameObject[] mForceActiveObjectCollection = { };

        private bool mIsUpdate;

        private UIType mType;

        /// <summary>
        /// ベースボール坊やのレコメンドを受け取っているか
        /// </summary>
        public static byte BaseballBoyRecommendIdx { get; set; }
        
        private bool mIsOpeningExplain;
        private Action mClosedExplain;

        protected override void DoAwake()
        {
            // Null entries in the serialized array are skipped.
            mForceActiveObjectCollection.ForEach(forceActive =>
            {
                if (null != forceActive)
                {
                    forceActive.SetActive(true);
                }
            });

            mDraftListUi.Selected = selectedData =>
            {
                // The panel swap and SetUi run inside the fade-out callback, so the change happens
                // while hidden.
                LoadingManager.StartWhiteFadeOut(() =>
                {
                    SwitchUi(UIType.Bet);
                    mDraftBetUi.SetUi(selectedData, BaseballBoyRecommendIdx);
                    LoadingManager.StartWhiteFadeIn(null);
                });
            };

            mDraftBetUi.BetCompleted = (result, isFirstBet) =>
            {
                // Out-of-period shows an OK dialog and leaves the bet panel open. Any other
                // failure opens the close dialog, whose button goes to the draft select scene.
                if (result == RESULT_CODE.ERROR_OUT_OF_PERIOD_DRAFT_STATUS)
                {
                    OkDialogUI.Open(SYSTEM_TEXT_ID.Draft_DraftOutOfPeriod.ToText(), null);
                }
                else if (result != RESULT_CODE.SUCCESS)
                {
                    mCloseDialog.Open(SYSTEM_TEXT_ID.Draft_DraftBetFailed.ToText(), () => LoadingManager.StartFadeOutTransition(SceneName.DraftSelect, null));
                }
                else
                {
                    LoadingManager.StartWhiteFadeOut(() =>
                    {
                        SwitchUi(UIType.List);
                        SetupUi();

                        LoadingManager.StartWhiteFadeIn(() =>
                        {
                            // Waits for the fade-in to finish, then passes isFirstBet as reported
                            // by the bet panel.
                            mDraftListUi.PlayBetLwf(isFirstBet);
                        });
                    });
                }
            };

            mCommonHeaderUi.mReleasedBackButtonUI += () =>
            {
                // From the list, Back leaves the scene. From the bet panel, it returns to the
                // list.
                switch (mType)
                {
                    case UIType.List:
                        LoadingManager.BackToBeforeScene();
                        break;
                    case UIType.Bet:
                        LoadingManager.StartWhiteFadeOut(() =>
                        {
                            SwitchUi(UIType.List);
                            SetupUi();

                            LoadingManager.StartWhiteFadeIn(null);
                        });
                        break;
                }
            };

            // Subscribed to the static timer here and removed in DoOnDestroy.
            MngSeasonTimer.mDraftEnd += OpenCloseDialog;
        }

        protected override void DoOnDestroy()
        {
            // Must run before Dispose, which clears the member list that SendSeeCharaList reads.
            DraftListDataManager.SendSeeCharaList();
            DraftListDataManager.Dispose();

            MngSeasonTimer.mDraftEnd -= OpenCloseDialog;

            // Static, so it is reset here to keep a recommendation from carrying into a later
            // visit.
            BaseballBoyRecommendIdx = 0;
        }

        protected override void DoUpdate()
        {
            if (mIsUpdate)
            {
                mIsUpdate = false;
                SetupUi();
            }
        }

        protected override void DoLoadContent()
        {
            var tasks = new SingleTask();

            tasks.Add(onEnded => MngPlayerInfo.SendNew(onEnded));
            tasks.Add(onEnded => mDraftListUi.LoadLwf(onEnded));
            tasks.Add(onEnded => mDraftBetUi.LoadLwf(onEnded));
            tasks.Add(MngGroupTeamData.SendGetGroupTeamInfo);
            // Init is given onEnded as its completion callback, so this task ends only when the
            // first bet-info start response has filled the cache.
            tasks.Add(onEnded => DraftListDataManager.Init(DataUpdate, onEnded));

            tasks.Play(() =>
            {
                SetupUi();
                // On first load, mType is still its default, List.
                SwitchUi(mType);

                LoadingManager.StartWhiteFadeIn(() =>
                {
                    // The explanation shows only while the draft is DURING (open for bets). Any other status goes
                    // straight to the close dialog.
                    if (MngSeasonTimer.DraftStatus == DRAFT_PROGRESS_STATUS.DURING)
                    {
                        // Set before opening so a draft-end event during the cut-in is deferred
                        // through mClosedExplain.
                        mIsOpeningExplain = true;
                        MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.DRAFT_FIRST, () =>
                        {
                            mIsOpeningExplain = false;
                            mClosedExplain.Call();
                        });
                        return;
                    }
                    OpenCloseDialog();
                });
            });
        }

        private void SwitchUi(UIType type)
        {
            // mType decides what the back button does.
            mType = type;

            var isList = type == UIType.List;
            mDraftListUi.SetActive(isList);
            mDraftBetUi.SetActive(!isList);

            mCommonHeaderUi.SetSceneNameSprite(isList ? AtlasConst.FrontUI.header_title_draft : AtlasConst.FrontUI.header_title_draftresearch);
        }

        private void DataUpdate()
        {
            mIsUpdate = true;
        }

        private void SetupUi()
        {
            mDraftListUi.SetupMemberList();
        }

        private void OpenCloseDialog()
        {
            if (mIsOpeningExplain)
            {
                // While the explanation is showing, the dialog opens later from the cut-in's close
                // callback.
                mClosedExplain = OpenCloseDialog;
                return;
            }
            // Skips when IsOpen or IsOpened is true, so repeated draft-end events do not reopen
            // it.
            if (mCloseDialog.IsOpen || mCloseDialog.IsOpened) { return; }

            string message = MngSeasonTimer.DraftStatus == DRAFT_PROGRESS_STATUS.DURING
                ? SYSTEM_TEXT_ID.Draft_DraftDuring.ToText()
                : SYSTEM_TEXT_ID.Draft_DraftOut.ToText();

            // Any path through this dialog's close button returns to my page.
            mCloseDialog.Open(message, () =>
            {
                LoadingManager.BackToMyPage(null);
            });
        }

        private enum UIType
        {
            List,
            Bet
        }
    }
}
