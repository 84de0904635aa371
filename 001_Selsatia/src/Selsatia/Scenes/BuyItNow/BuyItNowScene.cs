/*
 * Runs the buy-it-now scene, which switches through SwitchUi between a list of offers
 * (mBuyItNowUi) and an investigation panel for one offer (mInvestingationUi). SwitchUi keeps
 * mNowUiType, the header title and the footer in step. DoLoadContent loads the list and queues the
 * first-time explanation and an empty-data dialog after the fade-in. DoStart wires the back
 * button, selection, acquisition and sort callbacks, and each view change after the first runs
 * between a white fade-out and fade-in.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Common.Front.UI;
using Selsatia.Manager;
using Talvorix;
using SydeRel;

namespace Selsatia.Scenes.BuyItNow
{
    /// <summary>
    /// Buy it now.
    /// </summary>
    public class BuyItNowScene : SceneBase
    {
        #region -- Inner class --
        private enum UIType
        {
            BuyItNow,
            Investingation,
        }
        #endregion


        #region -- Field --
        [SerializeField] private string mDialogButtonText = "OK";
        [SerializeField] private ActiveObjectList mActiveObjectList;
        [SerializeField] private CommonHeaderUI mCommonHeaderUi;
        [SerializeField] private BuyItNowUi mBuyItNowUi;
        [SerializeField] private BuyItNowInvestigationUi mInvestingationUi;
        [SerializeField] private BuyItNowSortDialogUi mSortDialogUi;
        /// <summary>
        /// Static, so every instance shares the chosen order and it is reused when the scene is
        /// loaded again.
        /// </summary>
        private static SortType mSortType = SortType.TimeLeft;
        private UIType mNowUiType = UIType.BuyItNow;
        /// <summary>
        /// True while the list footer with the sort button is built. It lets both footer setup
        /// methods skip work when their layout is already in place.
        /// </summary>
        private bool mBuyItNowFooter = false;
        private FooterButtonUI mSortButtonUI;
        #endregion


        #region -- SceneBase Method --
        protected override void DoLoadContent()
        {
            mBuyItNowUi.LoadContent(mSortType);

            BuyItNowInfo.SendReadIsNew();

            LoadingManager.StartWhiteFadeIn(() =>
            {
                var task = new SingleTask();
                // The first step hands its ended callback to the cut-in, tying the step's
                // completion to the cut-in's.
                task.Add(ended =>
                {
                    // 初回説明
                    MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.BUY_IT_NOW_FIRST, ended);
                });
                task.Add(ended =>
                {
                    // With data present the step ends at once. Otherwise an "in preparation"
                    // dialog opens using mDialogButtonText as its button title, with
                    // ResetButtonTitle passed as its callback.
                    if (BuyItNowInfo.DataCollection.IsNotNullOrEmpty())
                    {
                        ended();
                        return;
                    }
                    // 実装準備中です
                    OkDialogUI.SetButtonTitle(mDialogButtonText);
                    OkDialogUI.Open(SYSTEM_TEXT_ID.BuyItNow_InPreparation, OkDialogUI.ResetButtonTitle);
                });
                task.Play();
            });

            // This runs at the end of the frame and needs mSortButtonUI, which SetupFooterBuyItNow
            // assigns. It grays out the sort button when there is nothing to sort.
            this.CallWaitForEndOfFrame(() =>
            {
                mSortButtonUI.SetGrayout(BuyItNowInfo.DataCollection.IsNullOrEmpty());
            });
        }
        protected override void DoStart()
        {
            SoundManager.PlayBgm(BGM_TYPE.COMMON);
            mActiveObjectList.Active();

            mCommonHeaderUi.mReleasedBackButtonUI += () =>
            {
                // From the list, the back button leaves the scene; from the investigation panel,
                // it fades back to the list instead.
                switch (mNowUiType)
                {
                    case UIType.BuyItNow:
                        LoadingManager.BackToBeforeScene();
                        break;

                    case UIType.Investingation:
                        LoadingManager.StartWhiteFadeOut(() =>
                        {
                            SwitchUi(UIType.BuyItNow);
                            LoadingManager.StartWhiteFadeIn();
                        });
                        break;
                }
            };

            // mNowUiType already starts as BuyItNow, so this call only sets panel visibility and
            // the header title. The footer is skipped because the type hasn't changed.
            SwitchUi(UIType.BuyItNow);

            mBuyItNowUi.mSelected = (selectedData) =>
            {
                LoadingManager.StartWhiteFadeOut(() =>
                {
                    BuyItNowInfo.ReadIsNew(selectedData.UniqueId);
                    mBuyItNowUi.ResetScrollItemUi(mSortType);
                    mInvestingationUi.SetUi(selectedData);
                    SwitchUi(UIType.Investingation);
                    LoadingManager.StartWhiteFadeIn();
                });
            };
            mInvestingationUi.mAcquisition = (buyData) =>
            {
                LoadingManager.StartWhiteFadeOut(() =>
                {
                    // After an acquisition the view returns to the refreshed list. The
                    // acquired-member dialog opens only once the fade-in finishes.
                    SwitchUi(UIType.BuyItNow);
                    mBuyItNowUi.ResetScrollItemUi(mSortType);
                    LoadingManager.StartWhiteFadeIn(() =>
                    {
                        MemberAcquiredUI.OpenWithWarehouseButton(new MemberDataWithMst(buyData.Mst.CardId));
                    });
                });
            };

            mSortDialogUi.mOnReleasedSortButton += (sortType) =>
            {
                // The new order is stored in the static field and the list is rebuilt with it. The
                // sort dialog closes itself after raising this.
                mSortType = sortType;
                mBuyItNowUi.ResetScrollItemUi(mSortType);
            };
        }

        protected override void DoOnDestroy()
        {
            BuyItNowInfo.ReadIsNew();
        }
        #endregion
        
        #region -- Private Method --
        private void SwitchUi(UIType type)
        {
            // For example, going from BuyItNow to Investingation shows only the investigation
            // panel, sets the research title and builds the investigation footer. Repeating the
            // same type redoes visibility and title, but not the footer.
            var beforeType = mNowUiType;
            mNowUiType = type;

            mBuyItNowUi.SetActive(type == UIType.BuyItNow);
            mInvestingationUi.SetActive(type == UIType.Investingation);

            switch (type)
            {
                case UIType.BuyItNow:
                    mCommonHeaderUi.SetSceneNameSprite(AtlasConst.FrontUI.header_title_prompt);
                    if (beforeType != type)
                    {
                        SetupFooterBuyItNow();
                    }
                    break;

                case UIType.Investingation:
                    mCommonHeaderUi.SetSceneNameSprite(AtlasConst.FrontUI.header_title_prompt_research);
                    if (beforeType != type)
                    {
                        SetupFooterInvestigation();
                    }
                    break;
            }
        }
        #endregion

        // フッター関連

        #region -- Override Method Footer --
        protected override void DoFooterSetting()
        {
            FooterMenuManager.Init();
            // mBuyItNowFooter starts false, so this first call builds the list footer and sets the
            // flag.
            SetupFooterBuyItNow();
        }
        #endregion

        #region -- private method footer --
        private void SetupFooterBuyItNow()
        {
            if(mBuyItNowFooter == true)
            {
                return;
            }

            mBuyItNowFooter = true;

            FooterMenuManager.MyPageButton();
            FooterMenuManager.AdditionButton();
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop);
            // Slot five is the sort button here, and the returned UI is kept so DoLoadContent can
            // gray it out. In the investigation layout the same slot links to the Schedule scene
            // instead.
            mSortButtonUI = FooterMenuManager.CreateSortButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, () =>
            {
                mSortDialogUi.Open(mSortType);
            });
            FooterMenuManager.MenuButton();
        }

        private void SetupFooterInvestigation()
        {
            if(mBuyItNowFooter == false)
            {
                return;
            }

            mBuyItNowFooter = false;

            FooterMenuManager.MyPageButton();
            FooterMenuManager.AdditionButton();
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
            FooterMenuManager.MenuButton();
            FooterMenuManager.Open();
        }
        #endregion
    }
}
