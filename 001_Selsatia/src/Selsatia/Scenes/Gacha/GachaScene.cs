/*
 * Gacha scene component that holds the scene's UI references and a state machine of NETWORK,
 * CREATE_UI, TOP, PLAY and RESULT states. DoLoadContent starts the machine at NETWORK and DoUpdate
 * ticks it. The states fill GachaList, and the gacha in use is the entry the banner scroll has
 * selected. A pull goes from OpenGachaExecDialog, which sets price and confirmation, to Exec. Exec
 * calls MngGachaInfo.Exec and then either refreshes the list and local currency or shows an error
 * text.
 */
using Selsatia.Common;
using Selsatia.Systems;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Gacha
{
    /// <summary>
    /// ガチャシーン
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class GachaScene : SceneBase
    {
        #region アタッチメンバ

        [SerializeField] public Selsatia.Common.CommonHeaderUI CommonHeaderUI;
        [SerializeField] public GameObject LeftBaseFrame;
        [SerializeField] public Common.GachaBannerScrollUI ScrollUI;
        [SerializeField] public Common.GachaMainBannerUI MainBannerUI;
        [SerializeField] public Common.LabelUI NoneLabelUI;
        [SerializeField] public Common.GachaDialogUI DialogUI;
        [SerializeField] public Common.GachaLotteryUI LotteryUI;
        #endregion

        #region 変数
        /// <summary>
        /// Read by NetworkState; when true, the list is built from the order table instead of
        /// server gacha info.
        /// </summary>
        public static bool IsBannerCheck = false;
        FSM<GachaState, GachaScene> mFSM;
        /// <summary>
        /// Used by the states, the footer and the banners so that they accept input only in TOP.
        /// </summary>
        public bool IsTopState { get { return mFSM.Current == GachaState.TOP; } }

        /// <summary>
        /// Set when a pull is confirmed; OnSuccess reads its consumption type.
        /// </summary>
        public Common.GachaData ExecGachaData;

        #region ガチャ
        public readonly List<Common.GachaData> GachaList = new List<Common.GachaData>();
        int GachaIndex { get { return ScrollUI.SelectedIndex; } }
        /// <summary>
        /// Indexes GachaList with the scroll's selection, so the selected index must lie within the
        /// list.
        /// </summary>
        public Common.GachaData GachaData { get { return GachaList[GachaIndex]; } }
        #endregion

        #region ガチャダイアログ
        public Common.GachaResultDialog GachaResultDialog { get { return DialogUI.GachaResultDialog; } }
        #endregion
        #endregion

        #region ビルトインメソッド

        public static void Init()
        {
        }

        /// <summary>
        /// 初期化
        /// </summary>
        protected override void DoAwake()
        {
            InitFSM();
        }

        /// <summary>
        /// FSM初期化
        /// </summary>
        private void InitFSM()
        {
            // NetworkState moves to CREATE_UI and CreateUIState moves to TOP, each in OnBeginEnd;
            // PLAY is entered after a confirmed, successful pull.
            mFSM = new FSM<GachaState, GachaScene>(this);
            mFSM.Add(GachaState.NETWORK, new NetworkState());
            mFSM.Add(GachaState.CREATE_UI, new CreateUIState());
            mFSM.Add(GachaState.TOP, new TopState());
            mFSM.Add(GachaState.PLAY, new PlayState());
            mFSM.Add(GachaState.RESULT, new ResultState());
        }

        /// <summary>
        /// フッター設定
        /// </summary>
        protected override void DoFooterSetting()
        {
            Manager.FooterMenuManager.CreateMyPageButton(null);
            Manager.FooterMenuManager.AdditionButton(null, null, null);
            Manager.FooterMenuManager.LoadSceneButton(Common.FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            Manager.FooterMenuManager.LoadSceneButton(Common.FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
            Manager.FooterMenuManager.LoadSceneButton(Common.FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop);
            Manager.FooterMenuManager.LegalButton(5);
            Manager.FooterMenuManager.MenuButton(null, null, null);

            // Footer buttons respond only while the scene is in TOP.
            Manager.FooterMenuManager.CanRelease += () => { return IsTopState; };
        }

        /// <summary>
        /// コンテンツ読み込み
        /// </summary>
        protected override void DoLoadContent()
        {
            SetState(GachaState.NETWORK);
        }

        /// <summary>
        /// ガチャ実行ダイアログを開く
        /// </summary>
        public void OpenGachaExecDialog(Common.GachaData gachaData, uint execCount, Action onSuccess)
        {
            var price = GetExecPrice(gachaData, execCount);
            var currency = ToCurrencyWithEx(gachaData.ConsumptionType, price);
            var descText = SYSTEM_TEXT_ID.Gacha_ConfirmTextFormat.FormatWith(new object[] { currency, execCount });

            // Single wording is used only when the count equals SingleCount; any other count, such
            // as MultiCount or an affordable MONEY count, gets the multi wording.
            var isSingle = gachaData.SingleCount == execCount;
            var execTextId = isSingle ? SYSTEM_TEXT_ID.Gacha_SingleExecFormat : SYSTEM_TEXT_ID.Gacha_MultiExecFormat;
            var headerName = SYSTEM_TEXT_ID.Gacha_ExecHeaderNameFormat.FormatWith(new object[] { gachaData.Name, execTextId.FormatWith(execCount) });
            OkCancelDialogUI.Open(headerName,
                                       descText,
                                       () => 
                                       {
                                           // Stored before Exec so that OnSuccess sees the gacha
                                           // that was actually pulled.
                                           ExecGachaData = gachaData;
                                           Exec(gachaData, execCount, onSuccess);
                                       },
                                       null);
        }

        /// <summary>
        /// 扉の容量限界ダイアログを開く
        /// </summary>
        public void OpenWarehouseLimitDialog(System.Action onReleasedOK = null)
        {
            // Assigned rather than added, so each opening replaces the previous yes action.
            DialogUI.WarehouseLimitDialog.mReleasedYesOnce = () => onReleasedOK.Call();
            DialogUI.WarehouseLimitDialog.Open();
        }

        /// <summary>
        /// プレゼントボックスの容量限界ダイアログを開く
        /// </summary>
        public void OpenPresentBoxLimitDialog()
        {
            DialogUI.PresentBoxLimitDialog.Open();
        }

        /// <summary>
        /// ガチャを実行する
        /// </summary>
        /// <param name="gachaData"></param>
        /// <param name="execCount"></param>
        /// <param name="onCompleted"></param>
        private void Exec(Common.GachaData gachaData, uint execCount, System.Action onCompleted = null)
        {
            // Only the success path forwards onCompleted, which is how a confirmed pull reaches
            // the caller's next step.
            Selsatia.Common.MngGachaInfo.Exec(gachaData,
                                          execCount,
                                          //成功時
                                          () => { OnSuccess(gachaData, execCount, onCompleted); },
                                          //失敗時
                                          (RESULT_CODE r) => { OnFailed(r); });
        }

        /// <summary>
        /// ガチャ実行成功時
        /// </summary>
        private void OnSuccess(Common.GachaData gachaData, uint execCount, System.Action onCompleted)
        {
            // The list is reloaded from MngGachaInfo so it matches the server data after the pull.
            GachaList.Set(Selsatia.Common.MngGachaInfo.List.ToList());

            if (ExecGachaData.ConsumptionType == CONSUMPTION_TYPE.BILLING)
            {
                // The same callback is passed twice, so the pull completes whichever result the
                // point fetch gives.
                Selsatia.Common.SakashoManager.GetBillingPoint(onCompleted, onCompleted);//支払いポイントの場合は課金ポイントを取得する
            }
            else if (ExecGachaData.ConsumptionType == CONSUMPTION_TYPE.ITEM)
            {
                // Item stock is lowered locally by execCount.
                Selsatia.Common.MngItemData.UseItem(gachaData.ItemId, execCount);
                onCompleted.Call();
            }
            else
            {
                onCompleted.Call();
            }
        }

        /// <summary>
        /// ガチャ実行失敗時
        /// </summary>
        private void OnFailed(RESULT_CODE resultCode, System.Action onCompleted = null)
        {
            // The list is reloaded only after the player dismisses the error.
            Common.OkDialogUI.Open(GetErrorText(resultCode),
                () =>
                {
                    GachaList.Set(Selsatia.Common.MngGachaInfo.List.ToList());
                    onCompleted.Call();
                });
        }

        /// <summary>
        /// エラーテキストを取得する
        /// </summary>
        private string GetErrorText(RESULT_CODE resultCode)
        {
            string s = string.Empty;
            switch (resultCode)
            {
                // Count-over and storage-limit errors share the common text with unknown codes;
                // only cost shortage and out-of-period get their own text.
                case RESULT_CODE.ERROR_GACHA_COUNT_OVER:
                case RESULT_CODE.ERROR_GACHA_STRAGE_LIMIT_OVER:
                    s = Common.SYSTEM_TEXT_ID.Gacha_CommonErrorText.ToText();
                    break;
                case RESULT_CODE.ERROR_GACHA_COST_SHORTAGE:
                    s = Common.SYSTEM_TEXT_ID.Gacha_ShortageErrorText.ToText();
                    break;
                case RESULT_CODE.ERROR_GACHA_OUT_OF_PERIOD:
                    s = Common.SYSTEM_TEXT_ID.Gacha_OutOfPeriodErrorText.ToText();
                    break;
                default:
                    s = Common.SYSTEM_TEXT_ID.Gacha_CommonErrorText.ToText();
                    break;
            }
            return s;
        }

        /// <summary>
        /// メインバナーUIを更新する
        /// </summary>
        public void UpdateMainBannerUI()
        {
            // Runs on each scroll release; after redrawing, the banner is switched to its ended
            // look when the end time has passed.
            if (GachaData == null) { return; }
            MainBannerUI.UpdateUI(GachaData);
            ChangeViewEndMainBannerUI();
        }

        /// <summary>
        /// メインバナーUIが終了の見た目に切り替わってるかチェックする
        /// </summary>
        public void ChangeViewEndMainBannerUI()
        {
            // Gachas without an end time leave the banner as drawn.
            if (!GachaData.ExistEndTime) { return; }
            if (Common.Users.MngServerInfo.IsOver(GachaData.EndTime))
            {
                MainBannerUI.ChangeViewEnd();
            }
        }

        #endregion

        #region その他
        /// <summary>
        /// 回せる回数を取得する
        /// </summary>
        /// <param name="gachaData">ガチャ</param>
        public static uint GetExecCount(Common.GachaData gachaData)
        {
            ulong have = GetHaveCurrency(gachaData);

            // The multi count wins whenever the player can pay MultiCost and the gacha has a multi
            // pull. Example with MultiCost 100, MultiCount 10, SingleCost 10, SingleCount 1:
            // holding 250 returns 10.
            var isMultExec = have >= gachaData.MultiCost;
            if (isMultExec && gachaData.MultiCount > 0) { return gachaData.MultiCount; }

            // Number of affordable single pulls: holding 35 gives 3 and holding 5 gives 0.
            var singleCount = have == 0 ? 0ul : have / gachaData.SingleCost;

            // MONEY gachas may pull that many at once, so holding 35 returns 3; other currencies
            // return SingleCount when at least one pull is affordable, so 35 returns 1.
            if (gachaData.ConsumptionType == CONSUMPTION_TYPE.MONEY) { return (uint)singleCount; }
            return (uint)(singleCount == 0 ? 0 : gachaData.SingleCount);
        }

        /// <summary>
        /// 回す際の消費数を取得する
        /// </summary>
        /// <param name="gachaData"></param>
        /// <param name="execCount"></param>
        public static uint GetExecPrice(Common.GachaData gachaData, uint execCount)
        {
            // The multi price applies only when execCount equals MultiCount; otherwise each pull
            // costs SingleCost, so 3 MONEY pulls at 10 cost 30.
            return (gachaData.MultiCount == execCount) ? gachaData.MultiCost : gachaData.SingleCost * execCount;
        }

        /// <summary>
        /// 持っている通貨を取得する
        /// </summary>
        /// <param name="gachaData"></param>
        public static ulong GetHaveCurrency(Common.GachaData gachaData)
        {
            ulong have = 0;
            // Consumption types not listed count as holding 0.
            switch (gachaData.ConsumptionType)
            {
                case CONSUMPTION_TYPE.BILLING: have = SakashoManager.BillingPoint; break;
                case CONSUMPTION_TYPE.MONEY: have = (ulong)Selsatia.Common.Users.MngGameMoney.Value; break;
                case CONSUMPTION_TYPE.ITEM: have = Selsatia.Common.MngItemData.GetCount(gachaData.ItemId); break;
            }
            return have;
        }

        /// <summary>
        /// キャラ画像のテクスチャパスフォーマットを取得する
        /// </summary>
        public static string GetCharaTexturePathFormat()
        {
            var format = Common.Settings.GachaSettings.TexturePathFormat;
            var charaFolderName = Common.Settings.GachaSettings.CharaImgFolderName;
            // The second argument is the text "{0}", which leaves a placeholder in the returned
            // format for a later format call.
            return format.FormatWith(new object[] { charaFolderName, "{0}" });
        }

        /// <summary>
        /// 通貨を拡張付きの文字列に変換する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="currency"></param>
        public static string ToCurrencyWithEx(CONSUMPTION_TYPE type, ulong currency)
        {
            switch (type)
            {
                case CONSUMPTION_TYPE.BILLING:
                    return SYSTEM_TEXT_ID.Gacha_CurrencyBillingExFormat.FormatWith(currency);
                case CONSUMPTION_TYPE.MONEY:
                    return SYSTEM_TEXT_ID.Gacha_CurrencyGameMoneyExFormat.FormatWith(currency);
                case CONSUMPTION_TYPE.ITEM:
                    return SYSTEM_TEXT_ID.Gacha_CurrencyTicketExFormat.FormatWith(currency);
            }
            // Unlisted types fall back to the bare number.
            return string.Empty + currency;
        }
        #endregion

        #region フレームワーク

        protected override void DoUpdate()
        {
            // Skips ticking until DoAwake has created the state machine.
            if (mFSM == null) { return; }
            mFSM.Update();
        }

        public void SetState(GachaState state)
        {
            mFSM.SetState(state);
        }

        protected override void DoOnDestroy()
        {

        }

        #endregion
    }
}
