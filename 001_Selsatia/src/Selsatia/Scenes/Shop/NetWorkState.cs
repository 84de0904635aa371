/*
 * Holds three of the shop scene's states, which ShopScene's FSM enters in the order NETWORK,
 * READY, TOP. NetWorkState hides both scroll lists, requests the billing point and the products,
 * and moves to READY after the lineup info has been sent, whether the product fetch succeeded or
 * failed. ReadyState wires the category, lineup, billing and header callbacks and builds the
 * category list. It then selects the starting category and, after a frame wait, centres the list
 * on it and switches to TOP. TopState does nothing on entry; TOP is read as a condition by the
 * category list and the footer buttons.
 */
using System;
using Selsatia.Manager;
using SydeRel;
using Selsatia.Common;
using Selsatia.Data;
using Selsatia.Scenes.Shop;
using Selsatia.Systems;

namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// キー入力受付前状態
    /// </summary>
    public class ReadyState : BaseState<ShopScene>
    {
        /// <summary>
        /// One purchase task is kept for the life of the state and reused for every billing item
        /// press.
        /// </summary>
        private readonly PurchaseTask mPurchaseTask = new PurchaseTask();

        public override void OnBegin()
        {
            That.PurchaseFadeUI.SetActiveIfNotNull(false);

            /*---------------------------------*/
            // カテゴリー

            That.CategoryScrollUI.mCanRelease = () => That.CurrentState == ShopState.TOP;
            // Categories can be pressed only while the scene is in TOP, and a press runs
            // OnReleasedCategory with the pressed index.
            That.CategoryScrollUI.mReleased = i => this.OnReleasedCategory(i);
            // The category list is sized by the number of shop lineup categories.
            That.CategoryScrollUI.CreateUI(Common.Users.MngShopLineupInfo.GetCategoryCount());

            // A lineup press goes to ShopScene.OpenConfirm, which stores the item and opens the
            // purchase confirm dialog.
            That.LineupScrollUI.mReleased += (lineupData) =>
            {
                That.OpenConfirm(lineupData);
            };

            That.BillingScrollUI.mReleased += (lineupData) =>
            {
                // A billing press starts the purchase task with the birthday check dialog, and
                // passes a callback that re-enables the billing list.
                this.mPurchaseTask.Play(lineupData, That.BirthdayCheckDialogUI, () => That.BillingScrollUI.Enable());
            };

            That.HeaderUI.mReleasedBackButtonUI += () => OnReleasedBackButton();

            // When BILLING is the centre type, index 0 is selected without a lookup; every other
            // type has its index looked up in SetCategoryOther.
            if (That.CenterOnType == LINEUP_TYPE.BILLING)
            {
                this.SetCategroyNone(() => OnEndSetCategory());
            }
            else
            {
                this.SetCategoryOther(() => OnEndSetCategory());
            }
        }

        /// <summary>
        /// カテゴリの設定完了
        /// </summary>
        private void OnEndSetCategory()
        {
			// The white fade-in is queued behind a second-frame wait, while the switch to TOP
			// happens at once.
			That.CallWaitForSecondFrame(() => {
                LoadingManager.StartWhiteFadeIn();
            });
            
            That.SetState(ShopState.TOP);
        }

        /// <summary>
        /// 指定されたカテゴリを選択する
        /// </summary>
        private void SetCategoryOther(Action onEnded = null)
        {
            // Example: if CenterOnType is CONSUMABLE and GetLineupTypeIndex returns 2, category 2
            // is selected now, and the list is centred on 2 and onEnded runs only after the
            // second-frame wait.
            int index = Common.Users.MngShopLineupInfo.GetLineupTypeIndex(That.CenterOnType);
            this.OnReleasedCategory(index);

            That.CallWaitForSecondFrame(() =>
            {
                That.CategoryScrollUI.CenterOnImmediate(index);
                onEnded.Call();
            });
        }

        /// <summary>
        /// 先頭のカテゴリを選択する
        /// </summary>
        private void SetCategroyNone(Action onEnded = null)
        {
            this.OnReleasedCategory(0);

            That.CallWaitForSecondFrame(() =>
            {
                That.CategoryScrollUI.CenterOnImmediate(0);
                onEnded.Call();
            });
        }

        /// <summary>
        /// カテゴリが押された
        /// </summary>
        private void OnReleasedCategory(int index)
        {
            // The index is stored in the shared ShopData, whose CurrentCategory then decides
            // whether the billing list or the lineup list is shown.
            ShopData shopData = GameData.SceneData.ShopData;
            shopData.SetCurrentCategoryIndex(index);

            if (shopData.CurrentCategory == LINEUP_TYPE.BILLING)
            {
                // The other list is hidden at once, and the end-of-frame callback shows this list
                // and hides the other one again.
                That.CallWaitForEndOfFrame(() =>
                {
                    That.BillingScrollUI.SetActive(true);
                    That.LineupScrollUI.SetActive(false);
                });
                That.LineupScrollUI.SetActive(false);
                this.OnReleasedBillingCategory(shopData);
            }
            else
            {
                That.CallWaitForEndOfFrame(() =>
                {
                    That.LineupScrollUI.SetActive(true);
                    That.BillingScrollUI.SetActive(false);
                });
                That.BillingScrollUI.SetActive(false);
                this.OnReleasedOtherCategory(shopData);
            }
        }

        private void OnReleasedBillingCategory(ShopData shopData)
        {
            // The none label gets the no-lineup text only when the count is zero, and its
            // visibility follows lineupCount == 0 either way.
            int lineupCount = Common.Users.MngShopLineupInfo.GetLineupCount(shopData.CurrentCategory);
            if (lineupCount == 0)
            {
                That.NoneLabelUI.SetText(SYSTEM_TEXT_ID.Shop_NoShopLineup);
            }
            That.NoneLabelUI.SetActiveIfNotNull(lineupCount == 0);

            // The billing list is rebuilt with lineupCount entries at end of frame.
            That.CallWaitForEndOfFrame(() => That.BillingScrollUI.Create(lineupCount));
        }

        private void OnReleasedOtherCategory(ShopData shopData)
        {
            // Same steps as OnReleasedBillingCategory, except that the lineup list is built with
            // CreateUI.
            int lineupCount = Common.Users.MngShopLineupInfo.GetLineupCount(shopData.CurrentCategory);
            if (lineupCount == 0)
            {
                That.NoneLabelUI.SetText(SYSTEM_TEXT_ID.Shop_NoShopLineup);
            }
            That.NoneLabelUI.SetActiveIfNotNull(lineupCount == 0);

            That.CallWaitForEndOfFrame(() => That.LineupScrollUI.CreateUI(lineupCount));
        }

        /// <summary>
        /// 戻るボタンが押された
        /// </summary>
        private void OnReleasedBackButton()
        {
            // The state's back button returns to the previous scene through LoadingManager, unlike
            // ShopScene.OnReleasedBackButton, which fades to MyPage.
            LoadingManager.BackToBeforeScene();
        }
    }
    
    /// <summary>
    /// ネットワーク状態
    /// </summary>
    public class NetWorkState : BaseState<ShopScene>
    {
        public override void OnBegin()
        {
            // CanCreateScroll is cleared here and set back to true by the FSM action that runs
            // when TOP is entered.
            That.CanCreateScroll.Value = false;
            That.LineupScrollUI.SetActive(false);
            That.BillingScrollUI.SetActive(false);
            SakashoManager.GetBillingPoint();
            // The success and failure callbacks of GetProducts both send the lineup info and go to
            // READY, so a failed product fetch still reaches READY once the send completes.
            SakashoManager.GetProducts(() => {
                Common.Users.MngShopLineupInfo.Send(() => {
                    That.SetState(ShopState.READY);
                });
            }, () => {
                Common.Users.MngShopLineupInfo.Send(() => {
                    That.SetState(ShopState.READY);
                });
            });
        }
    }

    /// <summary>
    /// トップ状態
    /// </summary>
    public class TopState : BaseState<ShopScene>
    {
        /// <summary>
        /// Entering TOP needs no work here; the changed actions registered in ShopScene re-enable
        /// scroll creation and reset the centre type.
        /// </summary>
        public override void OnBegin()
        {
        }
    }
}
