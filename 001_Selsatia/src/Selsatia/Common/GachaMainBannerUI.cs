/*
 * Shows one gacha banner. UpdateUI fills the header, the exec buttons, the buy button, the ticket
 * count, the limit text and the banner scroller from a GachaData. ChangeView places the single and
 * multi buttons by payment type. The public button events forward add and remove straight to the
 * child buttons, and every child's release check is routed through this component's mCanRelease.
 */
using System;
using SydeRel;
using UnityEngine;
using Selsatia.Common.Settings;
using Selsatia.Scenes.Gacha;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class GachaMainBannerUI : CachableMonoBehaviour
    {
        [SerializeField]
        private LabelUI mHeaderLabelUI;

        [SerializeField]
        private LabelUI mLimitLabelUI;

        [SerializeField]
        private ButtonUI mDetailButtonUI;

        [SerializeField]
        private GachaExecButtonUI mSingleExecButtonUI;

        [SerializeField]
        private GachaExecButtonUI mMultiExecButtonUI;

        [SerializeField]
        private ButtonUI mBuyButtonUI;

        [SerializeField]
        private SpriteUI mTicketBaseFrame;

        [SerializeField]
        private LabelUI mTicketHaveNum;

        [SerializeField]
        private GachaMainBannerScrollUi mScrollUI;

        /// <summary>
        /// 押したときに実行して良いかどうか
        /// </summary>
        public event Func<bool> mCanRelease = () => true;

        /// <summary>
        /// 1連ガチャボタンを押したとき
        /// </summary>
        public event Action mReleasedSingleExecButton
        {
            // Handlers are stored on the child button itself, so remove needs the same delegate
            // instance that was added. The other three events work the same way.
            add { mSingleExecButtonUI.mReleased += value; }
            remove { mSingleExecButtonUI.mReleased -= value; }
        }

        /// <summary>
        /// 複数連ガチャボタンを押したとき
        /// </summary>
        public event Action mReleasedMultiExecButton
        {
            add { mMultiExecButtonUI.mReleased += value; }
            remove { mMultiExecButtonUI.mReleased -= value; }
        }

        /// <summary>
        /// 詳細ボタンを押したとき
        /// </summary>
        public event Action mReleasedDetailButton
        {
            add { mDetailButtonUI.mReleased += value; }
            remove { mDetailButtonUI.mReleased -= value; }
        }

        /// <summary>
        /// 購入ボタンを押したとき
        /// </summary>
        public event Action mReleasedBuyButton
        {
            add { mBuyButtonUI.mReleased += value; }
            remove { mBuyButtonUI.mReleased -= value; }
        }

        /// <summary>
        /// 起動
        /// </summary>
        void Awake()
        {
            // Each child's release check defers to mCanRelease through All. Because the lambda
            // reads the event when it runs, handlers added to mCanRelease after Awake still apply.
            mDetailButtonUI.mCanRelease += () => mCanRelease.All();
            mSingleExecButtonUI.mCanRelease += () => mCanRelease.All();
            mMultiExecButtonUI.mCanRelease += () => mCanRelease.All();
            mBuyButtonUI.mCanRelease += () => mCanRelease.All();
        }

        /// <summary>
        /// UIの更新
        /// </summary>
        public void UpdateUI(GachaData gachaData)
        {
            SetDescription(gachaData.Description);

            // 支払い
            var type = gachaData.ConsumptionType;

            // 試行回数取得
            var execCount = GachaScene.GetExecCount(gachaData);

            // 価格取得
            var price = GachaScene.GetExecPrice(gachaData, execCount);

            // 有償ガチャのときにリング支払いを実装してしまっているため
            // ここで対処する。
            bool isRingPayment = type == CONSUMPTION_TYPE.MONEY;

            var singleCount = gachaData.SingleCount;
            var singleCost = gachaData.SingleCost;
            // For MONEY payments the multi button shows the exec count and price from GachaScene
            // instead of the data's fixed multi count and cost.
            var multiCount = isRingPayment ? execCount : gachaData.MultiCount;
            var multiCost = isRingPayment ? price : gachaData.MultiCost;

            mSingleExecButtonUI.UpdateUI(type, singleCost, singleCount, true);
            // A button is grayed out when its count exceeds the exec count or its limit is
            // reached; a multi count of 10 with an exec count of 3 grays the multi button.
            mSingleExecButtonUI.SetGrayout(singleCount > execCount || gachaData.IsSingleLimit);

            mMultiExecButtonUI.UpdateUI(type, multiCost, multiCount, false);
            mMultiExecButtonUI.SetGrayout(multiCount > execCount || gachaData.IsMultiLimit);

            // 1連ガチャのみ → 表示が違う
            bool isSingle = isRingPayment && (singleCount == execCount || execCount == 0);
            // isSingle can only be true for MONEY payments, while a multi count of zero forces the
            // single layout for any payment type.
            ChangeView(gachaData, isSingle || multiCount == 0);

            // 購入ボタン
            var isBuy = type == CONSUMPTION_TYPE.SECOND_CURRENCY;
            mBuyButtonUI.SetActiveIfNotNull(isBuy);

            // チケット
            var isTicket = type == CONSUMPTION_TYPE.TICKET;
            mTicketBaseFrame.SetActiveIfNotNull(isTicket);
            if (isTicket)
            {
                // The owned count is set only for tickets, since the frame that shows it is hidden
                // otherwise.
                mTicketHaveNum.SetText(GachaScene.ToCurrencyWithEx(CONSUMPTION_TYPE.TICKET, GachaScene.GetHaveCurrency(gachaData)));
            }

            // 終了日 + (1連) + (複数連)
            var limitTime = gachaData.EndTimeText;
            var limitFormat = SYSTEM_TEXT_ID.Gacha_ExecLimitFormat.ToText();

            // A limit of 0 adds no text, so the label can hold just the end time.
            var singleLimit = (gachaData.SingleExecLimit != 0)
                ? limitFormat.FormatWith(gachaData.SingleUsedCount, gachaData.SingleExecLimit) : string.Empty;

            var multiLimit = (gachaData.MultiExecLimit != 0)
                ? limitFormat.FormatWith(gachaData.MultiUsedCount, gachaData.MultiExecLimit) : string.Empty;

            // The end time and both limit texts are joined with no separator.
            var text = limitTime + singleLimit + multiLimit;
            mLimitLabelUI.SetText(text);

            // スクロールの更新
            mScrollUI.SetupUi(gachaData);
        }

        /// <summary>
        /// 演出終了時のボタンを変更する
        /// </summary>
        public void ChangeViewEnd()
        {
            // Both exec buttons are grayed out once the animation ends.
            mSingleExecButtonUI.SetGrayout(true);
            mMultiExecButtonUI.SetGrayout(true);
        }

        /// <summary>
        /// 見出しを指定
        /// </summary>
        private void SetDescription(string text)
        {
            mHeaderLabelUI.SetText(text);
        }

        /// <summary>
        /// 表示を変更する
        /// </summary>
        /// <param name="isSingle">1回ガチャだけ表示する場合はtrue</param>
        private void ChangeView(GachaData gachaData, bool isSingle)
        {
            var posSingle = Vector2.zero;
            var posMulti = Vector2.zero;
            var type = gachaData.ConsumptionType;
            // Types not listed here keep both positions at zero.
            switch (type)
            {
                case CONSUMPTION_TYPE.SECOND_CURRENCY:
                case CONSUMPTION_TYPE.TICKET:
                    posSingle = GachaSettings.SingleBillingExecButtonPos;
                    posMulti = GachaSettings.MultiBillingExecButtonPos;
                    break;
                case CONSUMPTION_TYPE.MONEY:
                    posSingle = GachaSettings.SingleRingExecButtonPos;
                    posMulti = GachaSettings.MultiRingExecButtonPos;
                    break;
            }

            // 中心座標を取得
            var centerX = (posMulti.x - posSingle.x) * 0.5f + posSingle.x;

            // 1連(回数)がない場合
            if (gachaData.SingleCount == 0)
            {
                // With no single count, the multi button takes the single position's y and the
                // midpoint x; single x -200 and multi x 200 give 0.
                posSingle.x = centerX;
                mSingleExecButtonUI.SetActive(false);
                mMultiExecButtonUI.SetActive(true);
                mMultiExecButtonUI.SetLocalPosition(posSingle);
                return;
            }

            // 1連の場合
            mSingleExecButtonUI.SetActive(true);
            // When only the single button shows, it moves to the midpoint; otherwise both buttons
            // keep their configured positions.
            posSingle.x = (isSingle) ? centerX : posSingle.x;
            mSingleExecButtonUI.SetLocalPosition(posSingle);
            mMultiExecButtonUI.SetLocalPosition(posMulti);
            mMultiExecButtonUI.SetActive(!isSingle);
        }

        /// <summary>
        /// OBT用
        /// </summary>
        [System.Diagnostics.Conditional("ENABLE_OBT")]
        private void SetupOBTOption()
        {
            // Because of the Conditional attribute, calls to this method are compiled only when
            // ENABLE_OBT is defined.
            mBuyButtonUI.SetActive(false);
        }
    }
}
