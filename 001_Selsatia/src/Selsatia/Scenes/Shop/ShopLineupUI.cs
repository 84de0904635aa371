/*
 * Renders one shop lineup row from the user's lineup data at a scroll index and decides whether
 * that entry can be bought. UpdateUI reloads the entry and computes three blocking reasons: not
 * enough currency, purchase limit reached, and sale ended. It then grays out the buy button, shows
 * the reason, and lays out the sale time, currency icon, set name, remaining count, flashing
 * cross-fade and discount block. The button's release is forwarded through mReleased only while
 * the button is not grayed out. ObserverOver can gray the button out later, once server time
 * passes the sale end.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using System;
using System.Collections;
using UnityEngine;

namespace Selsatia.Scenes.Shop
{
    /// <summary>
    /// ショップラインナップUI.
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ShopLineupUI : CachableMonoBehaviour
    {
        /// <summary>
        /// 開始色.
        /// </summary>
        private const float FROM = 0f;

        /// <summary>
        /// 目標の色.
        /// </summary>
        private const float TO = 1f;

        /// <summary>
        /// 終了までの時間.
        /// </summary>
        private const float TIME = 3f;

        /// <summary>
        /// ラインナップ名.
        /// </summary>
        [SerializeField]
        [Label("ラインナップ名")]
        private LabelUI mLineupLabelUI = null;

        /// <summary>
        /// セット名.
        /// </summary>
        [SerializeField]
        [Label("セット名")]
        private LabelUI mSetNameLabel = null;

        /// <summary>
        /// 説明.
        /// </summary>
        [SerializeField]
        [Label("説明")]
        private LabelUI mDescription = null;

        /// <summary>
        /// ラインナップ個数.
        /// </summary>
        [SerializeField]
        [Label("ラインナップ個数")]
        private LabelUI mLineupCount = null;

        /// <summary>
        /// 通貨単位アイコン.
        /// </summary>
        [SerializeField]
        [Label("通貨単位アイコン")]
        private SpriteUI mPointSpriteUI = null;

        /// <summary>
        /// 必要量.
        /// </summary>
        [SerializeField]
        [Label("必要量")]
        private LabelUI mNeedValue = null;

        /// <summary>
        /// 購入ボタン.
        /// </summary>
        [SerializeField]
        [Label("購入ボタン")]
        private ButtonUI mBuyButton = null;

        /// <summary>
        /// 販売期間.
        /// </summary>
        [SerializeField]
        [Label("販売期間")]
        private LabelUI mSaleTime = null;

        /// <summary>
        /// 残り購入可能数.
        /// </summary>
        [SerializeField]
        [Label("残り購入可能数")]
        private LabelUI mBuyLimitCount = null;

        /// <summary>
        /// 割引.
        /// </summary>
        [SerializeField]
        [Label("割引")]
        private GameObject mPriceDownRoot = null;

        /// <summary>
        /// 割引前個数.
        /// </summary>
        [SerializeField]
        [Label("割引前個数")]
        private LabelUI mBeforeCount = null;

        /// <summary>
        /// 割引前価格.
        /// </summary>
        [SerializeField]
        [Label("割引前価格")]
        private LabelUI mBeforePrice = null;

        /// <summary>
        /// 割引率.
        /// </summary>
        [SerializeField]
        [Label("割引率")]
        private LabelUI mPriceDownPercent = null;

        /// <summary>
        /// 購入できない理由親.
        /// </summary>
        [SerializeField]
        [Label("購入できない理由親")]
        private GameObject mNotBuyRoot = null;

        /// <summary>
        /// 購入できない理由.
        /// </summary>
        [SerializeField]
        [Label("購入できない理由")]
        private LabelUI mNotBuyReason = null;

        /// <summary>
        /// レアリティ.
        /// </summary>
        [SerializeField]
        [Label("レアリティ")]
        private ItemCardUI mItemCardUI = null;

        /// <summary>
        /// ラインナップマスタデータ.
        /// </summary>
        private ShopLineupDataWithMst mData = null;

        /// <summary>
        /// ラインナップスクロールインデックス.
        /// </summary>
        private int mLineupScrollIndex = 0;

        /// 購入ボタンのリリースイベント.
        public Action mReleased = () => { };

        /// <summary>
        /// 初期化.
        /// </summary>
        private void Awake()
        {
            // Forwards the buy press outward. The mCanRelease hook below lets a release through
            // only while the button is not grayed out, so blocked rows never raise mReleased.
            mBuyButton.mReleased += () =>
            {
                mReleased.Call();
            };

            mBuyButton.mCanRelease += () =>
            {
                return !mBuyButton.IsGrayout;
            };
        }

        /// <summary>
        /// UI更新.
        /// </summary>
        public void UpdateUI()
        {
            // Re-reads the lineup at the index last passed to UpdateUI(int), so a refresh picks up
            // current counts and balances without rebinding the row.
            UpdateUI(mLineupScrollIndex);
        }

        /// <summary>
        /// UI更新.
        /// </summary>
        public void UpdateUI(int index)
        {
            // Re-enables the button first, which only happens when it is not grayed out from the
            // previous state. The grayout for the new data is applied further down.
            EnableBuyButton();

            mLineupScrollIndex = index;
            // Precondition: an entry must exist at this index, because mData is dereferenced below
            // without a check.
            mData = Common.Users.MngShopLineupInfo.GetLineupData(index);

            mItemCardUI.SetDisp(mData);

            // The three checks run in order and each one overwrites errorText. When several apply,
            // the sale-ended message wins over the limit message, which wins over the currency
            // message.
            string errorText = string.Empty;

            bool isNotEnoughMoney = IsNotEnoughMoney(mData);
            if (isNotEnoughMoney)
            {
                errorText = SYSTEM_TEXT_ID.Shop_Error_NotEnoughMonty.FormatWith(GetMoneyPointText(mData.ConsumptionType));
            }

            // A limit of 0 means unlimited. Otherwise the entry is blocked once BuyCount reaches
            // the limit; for example, limit 3 with 3 bought is blocked.
            bool isNotBuyCount = mData.BuyLimitCount != 0 && (mData.BuyCount >= mData.BuyLimitCount);
            if (isNotBuyCount)
            {
                errorText = SYSTEM_TEXT_ID.Shop_Error_BuyLimit.ToText();
            }

            // Only entries flagged IsDispEnd have an end date to check, and that date is compared
            // against server time.
            bool isNotBuyByDispEnd = mData.IsDispEnd && Common.Users.MngServerInfo.IsOver(mData.DispEndDate);
            if (isNotBuyByDispEnd)
            {
                errorText = SYSTEM_TEXT_ID.Shop_Error_DispEnd.ToText();
            }

            bool isNotBuy = isNotEnoughMoney || isNotBuyCount || isNotBuyByDispEnd;
            if (isNotBuy)
            {
                // The reason label is only rewritten when the entry is blocked. When it is
                // buyable, the reason's root is hidden instead, so stale text never shows.
                mNotBuyReason.SetText(errorText);
            }
            // Graying out both styles the button and, through mCanRelease, stops its release.
            mBuyButton.SetGrayoutInChildren(isNotBuy);
            mNotBuyRoot.SetActive(isNotBuy);

            // Order matters. SetSaleTime may show the sale-time label, and SetBuyLimit then hides
            // it when the limit is used up. SetBuyLimit also sets the discount percent's
            // visibility before SetPriceDown fills in its text.
            SetSaleTime(isNotBuyByDispEnd);
            SetPointIcon();
            SetSetName();
            SetBuyLimit();
            SetFlashing();
            SetPriceDown();

            mLineupLabelUI.SetText(mData.Name);
            mLineupCount.SetText(SYSTEM_TEXT_ID.Shop_BuyItemNum.FormatWith(mData.LineupCount));
            mDescription.SetText(mData.Description);
            // Real-money entries wrap the price in an extra billing format. Every other currency
            // shows the plain price next to its currency icon.
            if (mData.ConsumptionType == SHOP_CONSUMPTION_TYPE.REAL)
            {
                mNeedValue.SetText(SYSTEM_TEXT_ID.Shop_BillingPoint_Format.FormatWith(SYSTEM_TEXT_ID.Shop_BuyPriceNum.FormatWith(mData.Price)));
            }
            else
            {
                mNeedValue.SetText(SYSTEM_TEXT_ID.Shop_BuyPriceNum.FormatWith(mData.Price));
            }
        }

        /// <summary>
        /// 表示設定.
        /// </summary>
        /// <param name="isActive">表示/非表示.</param>
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }

        /// <summary>
        /// 通貨を取得する.
        /// </summary>
        /// <param name="type">消費通貨タイプ.</param>
        /// <returns></returns>
        private long GetMoney(SHOP_CONSUMPTION_TYPE type)
        {
            // Unlisted types, including REAL, fall through to a balance of 0.
            switch (type)
            {
                case SHOP_CONSUMPTION_TYPE.DRAFT_POINT:
                    return Common.Users.MngDraftPoint.Value;
                case SHOP_CONSUMPTION_TYPE.MONEY:
                    return Common.Users.MngGameMoney.Value;
                case SHOP_CONSUMPTION_TYPE.BILLING_POINT:
                    return SakashoManager.BillingPoint;
            }

            return 0;
        }

        /// <summary>
        /// 通貨名称を取得する.
        /// </summary>
        /// <param name="type">消費通貨タイプ.</param>
        /// <returns></returns>
        private string GetMoneyPointText(SHOP_CONSUMPTION_TYPE type)
        {
            switch (type)
            {
                case SHOP_CONSUMPTION_TYPE.DRAFT_POINT:
                    return SYSTEM_TEXT_ID.Shop_ConsumptionDraftPoint.ToText();
                case SHOP_CONSUMPTION_TYPE.MONEY:
                    return SYSTEM_TEXT_ID.Shop_ConsumptionMoney.ToText();
                case SHOP_CONSUMPTION_TYPE.BILLING_POINT:
                    return SYSTEM_TEXT_ID.Shop_ConsumptionMobaCoin.ToText();
            }

            return string.Empty;
        }

        /// <summary>
        /// 必要通貨を持っていない.
        /// </summary>
        /// <param name="data">ラインナップ.</param>
        /// <returns>trueで持っていない.</returns>
        private bool IsNotEnoughMoney(ShopLineupDataWithMst data)
        {
            // REAL entries are never blocked for lack of currency. For the other types, a price
            // above the balance blocks: price 100 with 99 held gives true, and with 100 held gives
            // false. An unlisted type reads as 0, so any positive price blocks it.
            if (data.ConsumptionType == SHOP_CONSUMPTION_TYPE.REAL)
            {
                return false;
            }

            long point = GetMoney(data.ConsumptionType);
            return data.Price > point;
        }

        /// <summary>
        /// 値下げ関係設定.
        /// </summary>
        private void SetPriceDown()
        {
            // A PriceBefore of 0 means no discount. The discount block is hidden, and the count,
            // price and icon return to their default positions.
            if (mData.PriceBefore == 0)
            {
                mPriceDownRoot.SetActive(false);
                mLineupCount.SetLocalPosition(ShopSettings.DefaultCountPosition.x, ShopSettings.DefaultCountPosition.y);
                mNeedValue.SetLocalPosition(ShopSettings.DefaultPricePosition.x, ShopSettings.DefaultPricePosition.y);
                mPointSpriteUI.SetLocalPosition(ShopSettings.DefaultPointPosition.x, ShopSettings.DefaultPointPosition.y);
            }
            else
            {
                mPriceDownRoot.SetActive(true);
                // The percent off is truncated toward zero. For example, price 750 against 1000
                // before gives 1 - 0.75 = 0.25, shown as 25.
                mPriceDownPercent.SetText(SYSTEM_TEXT_ID.Shop_PriceDownPercent.FormatWith((int)((1 - (mData.Price / (float)mData.PriceBefore)) * 100)));
                mBeforePrice.SetText(mData.PriceBefore);
                mBeforeCount.SetText(SYSTEM_TEXT_ID.Shop_BuyItemNum.FormatWith(mData.LineupCountBefore));
                // With a discount, the old count and price take the before positions, and the
                // current count, price and icon shift to the after positions.
                mBeforeCount.SetLocalPosition(ShopSettings.BeforeCountPosition.x, ShopSettings.BeforeCountPosition.y);
                mBeforePrice.SetLocalPosition(ShopSettings.BeforePricePosition.x, ShopSettings.BeforePricePosition.y);
                mLineupCount.SetLocalPosition(ShopSettings.AfterCountPosition.x, ShopSettings.AfterCountPosition.y);
                mNeedValue.SetLocalPosition(ShopSettings.AfterPricePosition.x, ShopSettings.AfterPricePosition.y);
                mPointSpriteUI.SetLocalPosition(ShopSettings.PointPosition.x, ShopSettings.PointPosition.y);
            }
        }

        /// <summary>
        /// Cross-fades the sale-time and remaining-count labels while the entry has an end date and
        /// purchases left. Otherwise it stops any tween running on this object.
        /// </summary>
        private void SetFlashing()
        {
            bool isFlashing = mData.BuyLimitCount != 0 && (mData.BuyLimitCount - mData.BuyCount) != 0 && mData.IsDispEnd;
            if (isFlashing)
            {
                mSaleTime.Active = true;
                // Ping-pong loop: value moves between FROM and TO over TIME seconds each way. The
                // two labels get value and 1 - value, so one fades in while the other fades out.
                gameObject.iTweenValueTo(FROM, TO, TIME,
                    iTween.EaseType.easeInOutExpo, iTween.LoopType.pingPong,
                    value =>
                    {
                        mSaleTime.Alpha = value;
                        mBuyLimitCount.Alpha = 1f - value;
                    }, () => {});
            }
            else
            {
                // UpdateUI can rebind this row to another entry, so a loop started for the earlier
                // entry is stopped here.
                gameObject.iTweenRemove();
            }
        }

        /// <summary>
        /// Shows how many purchases remain and hides the label entirely for unlimited (0) entries.
        /// For example, limit 5 with 2 bought shows 3, while limit 5 with 5 bought shows the
        /// sold-out text.
        /// </summary>
        private void SetBuyLimit()
        {
            bool isZero = mData.BuyLimitCount == 0;
            if (isZero)
            {
                mBuyLimitCount.Active = false;
                return;
            }

            mBuyLimitCount.Active = true;
            bool isNotZero = (mData.BuyLimitCount - mData.BuyCount) != 0;
            if (isNotZero)
            {
                mBuyLimitCount.SetText(SYSTEM_TEXT_ID.Shop_CanBuyCount.FormatWith(mData.BuyLimitCount - mData.BuyCount));
                mPriceDownPercent.Active = true;
            }
            else
            {
                mBuyLimitCount.SetText(SYSTEM_TEXT_ID.Shop_OverBuyCount.ToText());
                // Once the limit is used up, the sale time and the discount percent are hidden as
                // well.
                mSaleTime.Active = false;
                mPriceDownPercent.Active = false;
            }
        }

        /// <summary>
        /// Without a set name, the set-name label is hidden and the item card moves to
        /// PriceDownItemPosition. With a set name, the card uses DefaultItemPosition.
        /// </summary>
        private void SetSetName()
        {
            if (mData.SetName.IsNullOrEmpty())
            {
                mSetNameLabel.Active = false;
                mItemCardUI.SetLocalPosition(ShopSettings.PriceDownItemPosition);
            }
            else
            {
                mSetNameLabel.Active = true;
                mSetNameLabel.SetText(mData.SetName);
                mItemCardUI.SetLocalPosition(ShopSettings.DefaultItemPosition);
            }
        }

        private void SetPointIcon()
        {
            mPointSpriteUI.SetSpriteName(mData.ConsumptionType.ToIconName());
        }

        /// <summary>
        /// Hides the sale time when the entry has no end date or has already ended. Otherwise it
        /// shows the formatted end date and starts WaitForOneFrame with ObserverOver as its
        /// callback.
        /// </summary>
        private void SetSaleTime(bool isOver)
        {
            if (isOver || !mData.IsDispEnd)
            {
                mSaleTime.Active = false;
                return;
            }
            mSaleTime.Active = true;
            StartCoroutine(WaitForOneFrame(ObserverOver));
            mSaleTime.SetText(SYSTEM_TEXT_ID.Shop_SaleTime.FormatWith(mData.DispEndDate.ToMiddleDateTimePattern()));
        }

        private IEnumerator WaitForOneFrame(Action onAct = null)
        {
            while (!mBuyButton.IsGrayout && !mData.IsDispEnd)
            {
                yield return new WaitForSeconds(1.0f);

                onAct.Call();
            }

            yield break;
        }

        private void Load(string atlasName, Action<UIAtlas> onLoaded = null)
        {
            if (atlasName.IsNullOrEmpty())
            {
                onLoaded.Call(null);
                return;
            }

            Manager.AtlasManager.Load(AtlasPathTable.Find(atlasName), (uiAtlas) =>
            {
                onLoaded.Call(uiAtlas);
            });
        }

        /// <summary>
        /// 購入ボタンを有効にする.
        /// </summary>
        public void EnableBuyButton()
        {
            // Does nothing when the button has no GameObject or is grayed out, so re-enabling
            // never overrides a blocked entry.
            if (mBuyButton.GameObject == null)
            {
                return;
            }

            if (mBuyButton.IsGrayout)
            {
                return;
            }
            mBuyButton.Enable = true;
        }

        /// <summary>
        ///グレーアウトの状態で購入ボタンを無効にする.
        /// </summary>
        private void DisableBuyButtonWidhGrayout()
        {
            mBuyButton.SetGrayoutInChildren(true);
        }

        /// <summary>
        /// 時間を監視する.
        /// </summary>
        public void ObserverOver()
        {
            // Grays the button out once server time is past DispEndDate. It never clears the
            // grayout; only UpdateUI recomputes it.
            bool isOver = Common.Users.MngServerInfo.IsOver(mData.DispEndDate);
            if (isOver)
            {
                DisableBuyButtonWidhGrayout();
            }
        }
    }
}
