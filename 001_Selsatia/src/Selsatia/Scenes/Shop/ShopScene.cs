using System;
using SydeRel;
using Selsatia.Common;
using Selsatia.Scenes;
using Selsatia.Systems;
using UnityEngine;
using Selsatia.Common.Front.UI;
using Selsatia.Manager;
using Selsatia.Scenes.TopUI;

namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// ショップシーン
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ShopScene : SceneBase
    {
        [SerializeField] private ActiveObjectList mActiveObjectList;

        [SerializeField]
        [Label("通信中のフェード")]
        private GameObject mFade;

        [SerializeField]
        [Label("カテゴリスクロール")]
        private ShopCategoryScrollUI mShopCategoryScrollUI;

        [SerializeField]
        [Label("ラインナップスクロール")]
        private ShopLineupScrollUI mShopLineupScrollUI;

        [SerializeField]
        [Label("課金アイテムスクロール")]
        private ShopBillingScrollUI mShopBillingScrollUI;

        [SerializeField]
        [Label("無し文言")]
        private LabelUI mNoneLabel;

        [SerializeField]
        [Label("共通ヘッダー")]
        private CommonHeaderUI mHeaderUI;

        [SerializeField]
        [Label("購入用フェード")]
        private TextureUI mPurchaseFadeUI;

        [SerializeField]
        [Label("年齢確認ダイアログ")]
        private BirthdayCheckDialogUI mBirthdayCheckDialogUI;

        private FSM<ShopState, ShopScene> mFSM;

        /// <summary>
        /// 購入確認中のラインナップ
        /// </summary>
        private ShopLineupDataWithMst mData;

        /// <summary>
        /// スクロールを再生成するか
        /// </summary>
        private Selectable<bool> mCanCreateScroll = new Selectable<bool>();

        /// <summary>
        /// Static so the type chosen by CenterOn survives the scene load it starts; it goes back to
        /// BILLING each time the scene reaches TOP, so a centre request applies to a single visit.
        /// </summary>
        private static LINEUP_TYPE mCenterOnType = LINEUP_TYPE.BILLING;

        /// <summary>
        /// シーンが生成された時
        /// </summary>
        public static Action mCreated = delegate { };

        /// <summary>
        /// 現在のステート
        /// </summary>
        public ShopState CurrentState { get { return mFSM.Current; } }

        /// <summary>
        /// 中心に表示するカテゴリ
        /// </summary>
        public LINEUP_TYPE CenterOnType { get { return mCenterOnType; } }

        /// <summary>
        /// ヘッダーUI
        /// </summary>
        public CommonHeaderUI HeaderUI { get { return this.mHeaderUI; } }

        /// <summary>
        /// カテゴリスクロールUI
        /// </summary>
        public ShopCategoryScrollUI CategoryScrollUI { get { return this.mShopCategoryScrollUI; } }

        /// <summary>
        /// ラインナップスクロールUI
        /// </summary>
        public ShopLineupScrollUI LineupScrollUI { get { return this.mShopLineupScrollUI; } }

        /// <summary>
        /// 課金アイテムスクロールUI
        /// </summary>
        public ShopBillingScrollUI BillingScrollUI { get { return this.mShopBillingScrollUI; } }

        /// <summary>
        /// 無し文言
        /// </summary>
        public LabelUI NoneLabelUI { get { return this.mNoneLabel; } }

        /// <summary>
        /// スクロールを再生成するか
        /// </summary>
        public Selectable<bool> CanCreateScroll { get { return this.mCanCreateScroll; } }

        /// <summary>
        /// Topかどうか
        /// </summary>
        public bool IsTopState { get { return mFSM.Current == ShopState.TOP; } }

        /// <summary>
        /// 購入用フェード
        /// </summary>
        public TextureUI PurchaseFadeUI { get { return this.mPurchaseFadeUI; } }

        /// <summary>
        /// 年齢確認ダイアログ
        /// </summary>
        public BirthdayCheckDialogUI BirthdayCheckDialogUI { get { return mBirthdayCheckDialogUI; } }

        protected override void DoAwake()
        {
            this.mActiveObjectList.Active();
        }

        public static void CenterOnSugorokuItem()
        {
            CenterOn(LINEUP_TYPE.CONSUMABLE);
        }

        public static void CenterOnConsumable()
        {
            CenterOn(LINEUP_TYPE.CONSUMABLE);
        }

        public static void CenterOnBilling()
        {
            CenterOn(LINEUP_TYPE.BILLING);
        }

        /// <summary>
        /// タブ切り替え中心を変えてショップに遷移する。
        /// </summary>
        /// <param name="type"></param>
        private static void CenterOn(LINEUP_TYPE type)
        {
            // The type must be stored before the transition starts, because ReadyState reads it
            // when the new scene begins.
            mCenterOnType = type;
            LoadingManager.StartFadeOutTransition(SceneName.Shop);
        }

        protected override void DoLoadContent()
        {
            this.InitFSM();

            // Both TOP actions run on entering TOP: scroll rebuilding is allowed again and the
            // centre type returns to BILLING.
            this.mFSM.AddChangedAct(ShopState.TOP, () => this.mCanCreateScroll.Value = true);

            this.mFSM.AddChangedAct(ShopState.TOP, () => mCenterOnType = LINEUP_TYPE.BILLING);

            // Every re-activation, such as the end of a digest, restarts from NETWORK so balances
            // and lineups are fetched again.
            this.mSetActive += (isActive) => this.OnChangeActive(isActive);

            // Entry state. NETWORK moves to READY after the lineup reply, and READY moves to TOP
            // once the category is set.
            this.SetState(ShopState.NETWORK);
        }

        private void InitFSM()
        {
            this.mFSM = new FSM<ShopState, ShopScene>(this);

            this.mFSM.Add(ShopState.NETWORK, new NetWorkState());
            this.mFSM.Add(ShopState.READY, new ReadyState());
            this.mFSM.Add(ShopState.TOP, new TopState());
        }

        public void SetState(ShopState state)
        {
            this.mFSM.SetState(state);
        }

        private void OnChangeActive(bool isActive)
        {
            if (isActive)
            {
                this.SetState(ShopState.NETWORK);
                TopUIScene.ChangeActive(SceneName.Shop);
                DigestManager.SetCurrentSceneName(SceneName.Shop);
            }
        }

        protected override void DoFooterSetting()
        {
            FooterMenuManager.Init();

            FooterButtonUI[] footerButtonUIs = new FooterButtonUI[]
            {
                FooterMenuManager.CreateMyPageButton(),
                FooterMenuManager.AdditionButton(),
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting),
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse),
                FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.ItemList),
                FooterMenuManager.LegalButton(),
                FooterMenuManager.MenuButton()
            };

            // Adds a release condition to every footer button so they are held back until the shop
            // reaches TOP.
            footerButtonUIs.ForEach(c => c.mCanRelease += () => IsTopState);
        }

        protected override void DoDigestStart()
        {
            // Digest events for other scenes are ignored. The shop hides for its own digest, and
            // showing it again goes through OnChangeActive, which reloads from NETWORK.
            if (DigestManager.CurrentSceneName != SceneName.Shop)
            {
                return;
            }

            this.SetActive(false);
        }

        protected override void DoDigestEnd()
        {
            if (DigestManager.CurrentSceneName != SceneName.Shop)
            {
                return;
            }

            this.SetActive(true);
        }

        /// <summary>
        /// 戻るボタンが押された
        /// </summary>
        public void OnReleasedBackButton()
        {
            LoadingManager.StartFadeOutTransition(SceneName.MyPage);
        }

        /// <summary>
        /// 購入確認ダイアログを開く
        /// </summary>
        public void OpenConfirm(ShopLineupDataWithMst data)
        {
            // Send reads this field, so it holds the lineup under confirmation until the reply
            // arrives.
            this.mData = data;

            string title = SYSTEM_TEXT_ID.Shop_ConfirmTitle.ToText();
            // Quantity is fixed at 1, matching the 1u sent to the server.
            string buyMessage = SYSTEM_TEXT_ID.Shop_BuyConfirm.FormatWith(data.Price, data.ConsumptionType.ToName(), data.Name, 1);
            long nowMoney = this.GetNowMoney(data.ConsumptionType);
            // Shows the balance before and after the purchase, e.g. 500 held and a price of 120
            // shows 500 and 380.
            string afterMessage = SYSTEM_TEXT_ID.Shop_AfterMoney.FormatWith(data.ConsumptionType.ToName(), nowMoney, nowMoney - data.Price);
            string overMessage = this.CheckOver(data);
            string message = SYSTEM_TEXT_ID.Shop_LastBuyConfirm.FormatWith(buyMessage, afterMessage, overMessage);

            // Cancel re-enables both scrolls so the player can pick again.
            Action onCancel = () =>
            {
                this.mShopLineupScrollUI.Enable();
                this.mShopBillingScrollUI.Enable();
            };

            Action onOk = () =>
            {
                // An over-limit purchase is stopped before sending when the present box is also at
                // its limit; nothing is sent and the error dialog is shown.
                if (data.IsOver && MngPresentBoxData.IsLimitNonReceive)
                {
                    OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_Erro_LimitItemListAndPresentBox, (Action)null);
                    return;
                }

                this.Send(this.OpenComplete, this.OpenError);
            };

            OkCancelDialogUI.Open(title, message, onOk, onCancel);
        }

        private string CheckOver(ShopLineupDataWithMst data)
        {
            // An empty string leaves the over-limit line out of the confirm text.
            return data.IsOver ? SYSTEM_TEXT_ID.Shop_OverItemCount.ToText() : string.Empty;
        }

        private long GetNowMoney(SHOP_CONSUMPTION_TYPE type)
        {
            switch (type)
            {
                case SHOP_CONSUMPTION_TYPE.DRAFT_POINT:
                    // Any type other than draft point or game money, including both billing point
                    // types, reads the Sakasho billing point balance.
                    return Common.Users.MngDraftPoint.Value;
                case SHOP_CONSUMPTION_TYPE.MONEY:
                    return Common.Users.MngGameMoney.Value;
                default:
                    return SakashoManager.BillingPoint;
            }
        }

        private void OpenComplete()
        {
            string title = SYSTEM_TEXT_ID.Shop_CompleteTitle.ToText();
            string message = SYSTEM_TEXT_ID.Shop_BuyComplated.ToText();

            // The lineup is redrawn after the player closes the completion dialog.
            OkDialogUI.Open(title, message, () => this.LineupScrollUI.UpdateUI());
        }

        private void OpenError(RESULT_CODE resultCode)
        {
            string message = SYSTEM_TEXT_ID.Shop_ErrorMessage.FormatWith(CEnumResultCode.toComment(resultCode));
            OkDialogUI.Open(message, (Action)null);
        }

        private void Send(Action onSuccess, Action<RESULT_CODE> onOpenError)
        {
            // The communication fade stays up until a reply. OnRecv clears it, and so does closing
            // the token error dialog.
            this.mFade.SetActive(true);

            if (this.mData.ConsumptionType == SHOP_CONSUMPTION_TYPE.BILLING_POINT || this.mData.ConsumptionType == SHOP_CONSUMPTION_TYPE.MOBA_COIN)
            {
                // Billing point purchases first fetch a Sakasho linkage token and send it with the
                // request. Other currencies send an empty token.
                SakashoManager.GetLinkagePlayerToken(() =>
                {
                    Common.Users.MngItemBuyInfo.Send(this.mData.LineupId, this.mData.ConsumptionType, 1u, SakashoManager.LinkageToken,
                        resultCode => this.OnRecvBillingPoint(resultCode, onSuccess, onOpenError));
                }, () =>
                {
                    OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_Error_PlayerToken, () => this.mFade.SetActive(false));
                });
            }
            else
            {
                Common.Users.MngItemBuyInfo.Send(this.mData.LineupId, this.mData.ConsumptionType, 1u, string.Empty,
                    resultCode => this.OnRecv(resultCode, onSuccess, onOpenError));
            }
        }

        private void OnRecv(RESULT_CODE resultCode, Action onSuccess, Action<RESULT_CODE> onError)
        {
            this.mFade.SetActive(false);

            if (resultCode == RESULT_CODE.SUCCESS)
            {
                onSuccess.Call();
            }
            else
            {
                onError.Call(resultCode);
            }
        }

        private void OnRecvBillingPoint(RESULT_CODE resultCode, Action onSuccess, Action<RESULT_CODE> onError)
        {
            // The billing point balance is requested again after every paid purchase, whether it
            // succeeded or failed, before the result is handled.
            SakashoManager.GetBillingPoint();
            this.OnRecv(resultCode, onSuccess, onError);
        }
    }
}
