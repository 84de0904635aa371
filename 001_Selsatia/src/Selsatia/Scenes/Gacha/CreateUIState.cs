/*
 * Gacha scene state that wires the UI handlers, initialises the result dialog and the lottery UI,
 * and then moves the scene to TOP with a white fade-in. Handlers check IsTopState, so taps are
 * ignored while another state such as PLAY runs. The pull buttons run storage checks before the
 * scene's confirmation dialog opens, and a confirmed, successful pull switches the scene to PLAY.
 */
using Selsatia.Common;
using Selsatia.Systems;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Gacha
{
    /// <summary>
    /// UI生成ステート
    /// </summary>
    public class CreateUIState : BaseState<GachaScene>
    {
        public override void RegisterExtensions()
        {
        }

        /// <summary>
        /// ステートを開始する
        /// </summary>
        protected override void OnBegin(System.Action onCompleted)
        {
            That.CommonHeaderUI.mReleasedBackButtonUI += OnReleasedCommonHeaderUI;
            // The scroll and the main banner accept taps only in TOP.
            That.ScrollUI.mCanRelease += () => { return That.IsTopState; };
            That.MainBannerUI.mCanRelease += () => { return That.IsTopState; };
            That.ScrollUI.mReleased += That.UpdateMainBannerUI;
            That.MainBannerUI.mReleasedDetailButton += OnReleasedDetailButton;
            That.MainBannerUI.mReleasedSingleExecButton += OnReleasedSingleExecButton;
            That.MainBannerUI.mReleasedMultiExecButton += OnReleasedMultiExecButton;
            That.MainBannerUI.mReleasedBuyButton += OnReleasedBuyButton;
            That.DialogUI.SetSystemText();

            // Each init gets its own end callback, and onCompleted is handed to the task set.
            var mt = new MultiTask();
            mt.Add(end => { That.GachaResultDialog.Init(end); });
            mt.Add(end => { That.LotteryUI.Init(end); });
            mt.Play(onCompleted);
        }

        /// <summary>
        /// ヘッダの戻るボタンリリース後
        /// </summary>
        private void OnReleasedCommonHeaderUI()
        {
            if (!That.IsTopState) { return; }
            LoadingManager.BackToBeforeScene();
        }

        private void OnReleasedSingleExecButton()
        {
            OpenGachaExecDialog(That.GachaData.SingleCount);
        }

        private void OnReleasedMultiExecButton()
        {
            // Requests as many pulls as GetExecCount allows for the selected gacha's currency.
            OpenGachaExecDialog(GachaScene.GetExecCount(That.GachaData));
        }

        private void OpenGachaExecDialog(uint execCount)
        {
            var canGetOnPresentBoxCount = Selsatia.Common.MngPresentBoxData.NonReceiveFreeCount;
            var canAddOnWarehouseCount = Selsatia.Common.MngDepotMemberData.FreeCount;

            // The free space of the present box and the warehouse together must hold every result.
            // Example: 3 present slots and 5 warehouse slots against 10 pulls gives 8 < 10, so the
            // pull is refused; 7 pulls pass here but fail the warehouse check below.
            var isOverPresentBox = canGetOnPresentBoxCount + canAddOnWarehouseCount < execCount;
            if (isOverPresentBox)
            {
                That.OpenPresentBoxLimitDialog();
                return;
            }

            var isOverWarehouse = canAddOnWarehouseCount < execCount;
            if (isOverWarehouse)
            {
                // Only a warning: confirming it opens the normal confirmation dialog with the same
                // count.
                That.OpenWarehouseLimitDialog(() => { That.OpenGachaExecDialog(That.GachaData, execCount, OnExecGacha); });                
                return;
            }
            
            That.OpenGachaExecDialog(That.GachaData, execCount, OnExecGacha);
        }

        private void OnExecGacha()
        {
            That.SetState(GachaState.PLAY);
        }

        private void OnReleasedDetailButton()
        {
            // The selected gacha's Id is converted to a string for the web view.
            Selsatia.Common.WebViewDialog.OpenGacha(string.Empty + That.GachaData.Id);
        }

        private void OnReleasedBuyButton()
		{
            LoadingManager.StartFadeOutTransition( SceneName.Shop, null );
		}

        /// <summary>
        /// ステート開始終了時
        /// </summary>
        protected override void OnBeginEnd()
        {
            That.SetState(GachaState.TOP);
            // TOP is set first, and the fade-in is deferred through CallWaitForSecondFrame.
            That.CallWaitForSecondFrame( () => 
            {
                LoadingManager.StartWhiteFadeIn(null);
            } );
        }
    }
}
