using UnityEngine;
using SydeRel;
using Selsatia.Common;

#if TIMECOP
using Selsatia.Common.Debugs;
#endif
#if !PUBLISH
#endif

namespace Selsatia.Scenes.Option
{
    /// <summary>
    /// 課金内訳ダイアログ
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class BillingDetailDialogUI : DialogBaseComponent
    {
        /// <summary>
        /// 有料ポイントラベル
        /// </summary>
        [SerializeField]
        private LabelUI mPayCountUI;
        /// <summary>
        /// 無料ポイントラベル
        /// </summary>
        [SerializeField]
        private LabelUI mFreeCountUI;
        /// <summary>
        /// 合計ポイントラベル
        /// </summary>
        [SerializeField]
        private LabelUI mTotalCountUI;
        /// <summary>
        /// OKボタン
        /// </summary>
        [SerializeField]
        private ButtonUI mOkButtonUI;
        

        protected override void DoAwake()
        {
            mOkButtonUI.mReleased += Close;
        }

        /// <summary>
        /// 課金ポイントを取得して開く
        /// </summary>
        public void Open()
        {
            SakashoManager.GetBillingPoint(() =>
            {
                Sakasho.CurrencyData currencyData = SakashoManager.BillingData;
                mPayCountUI.SetTextFormatWith(currencyData.Paid);
                mFreeCountUI.SetTextFormatWith(currencyData.Free);
                mTotalCountUI.SetTextFormatWith(currencyData.Value);

                base.Open();
            },
            null);
        }
    }
}
