/*
 * Shows one buy-it-now offer (price, member detail and countdown) and runs the purchase when the
 * acquisition button is released. SetUi stores the offer and greys the button when draft points
 * fall short of the price. Once an offer is set, Update refreshes the remaining time every frame.
 * Before buying, a full warehouse together with a full present box blocks the purchase, while a
 * full warehouse alone first asks for confirmation. On a successful server reply, the offer is
 * marked accumulated and handed to the mAcquisition callback.
 */
using UnityEngine;
using Selsatia.Common.Users;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Scenes.BuyItNow
{
    public class BuyItNowInvestigationUi : MonoBehaviour
    {
        [SerializeField]
        private BuyItNowMemberDetailUi mDetailUi;
        [SerializeField]
        private UIBase mPointShortage;
        [SerializeField]
        private LabelUI mPrice;
        [SerializeField]
        private LabelUI mTimeLeft;
        [SerializeField]
        private LabelButtonUI mAcquisitionButton;
        [SerializeField]
        private WarehouseLimitDialog mWarehouseLimitDialog;
        [SerializeField]
        private PresentBoxLimitDialog mPresentBoxLimitDialog;

        [SerializeField]
        private string mDialogButtonText = "OK";
        BuyItNowData mAcquisitionData;
        
        /// <summary>
        /// Outside code can only assign this. Bet invokes it with the purchased offer when the
        /// server reply is SUCCESS.
        /// </summary>
        public System.Action<BuyItNowData> mAcquisition
        {
            private get;
            set;
        }
        void Awake()
        {
            mAcquisitionButton.mReleased += () =>
            {
                // When both limits are reached, only the present box dialog opens and no purchase
                // is sent. When only the warehouse limit is reached, the dialog below opens and
                // its Yes button runs Bet.
                if(MngDepotMemberData.IsLimit && MngPresentBoxData.IsLimitNonReceive) {
                    mPresentBoxLimitDialog.SetSystemText();
                    mPresentBoxLimitDialog.Open();
                    return;
                }else
                if (MngDepotMemberData.IsLimit)
                {
                    // 倉庫がいっぱいの場合
                    mWarehouseLimitDialog.SetSystemText();
                    // mReleasedYesOnce is assigned, not added to, so each press replaces any
                    // earlier pending Bet.
                    mWarehouseLimitDialog.mReleasedYesOnce = Bet;
                    mWarehouseLimitDialog.Open();
                    return;
                }
                Bet();
            };
        }
        
        void Update()
        {
            SetTimeLeft();
        }
        
        public void SetUi(BuyItNowData data)
        {
            mAcquisitionData = data;
            // For example, 90 points against a price of 100 gives true: the shortage label shows
            // and the button is greyed.
            var notHavePoint = Common.Users.MngDraftPoint.Value < data.Price;
            mPointShortage.Active = notHavePoint;
            mAcquisitionButton.SetGrayout(notHavePoint);
            mPrice.SetText(data.Price);
            SetUiMemberDetail(data.Mst);
        }

        private void SetUiMemberDetail(ClNewCharacterMst mst)
        {
            mDetailUi.SetUi(mst);
        }

        void SetTimeLeft()
        {
            // Update runs every frame even before SetUi is called, so the countdown stays
            // untouched until an offer exists.
            if (mAcquisitionData == null) { return; }
            mTimeLeft.SetText(SelsatiaUtils.ToRemainingTimeTextOnlyHHMMSS(mAcquisitionData.TimeLeft));
            BuyItNowUtility.SetTimeLeftColor(mTimeLeft, mAcquisitionData.TimeLeft);
        }
        void Bet()
        {
            // The reply code picks the follow-up action. Codes other than the three cases below
            // get no handling here.
            BuyItNowInfo.SendBuy(mAcquisitionData.UniqueId,(result) =>
            {

                switch (result)
                {
                    case RESULT_CODE.ERROR_SUMMARY_DRAFT_CHARA_OUT_TERM:
                        // The custom button caption is put back by the close callback of the
                        // timeout dialog.
                        OkDialogUI.SetButtonTitle(mDialogButtonText);
                        OkDialogUI.Open(SYSTEM_TEXT_ID.BuyItNow_TimeoutMessage, () =>{ OkDialogUI.ResetButtonTitle(); });
                        break;
                    case RESULT_CODE.ERROR_PRESENT_NUM_LIMIT:
                        mPresentBoxLimitDialog.SetSystemText();
                        mPresentBoxLimitDialog.Open();
                        break;

                    case RESULT_CODE.SUCCESS:
                        // Sets the flag that BuyItNowMemberCardUi reads to show its accumulated
                        // icon, then passes the same object to the callback.
                        mAcquisitionData.IsAccumelated = true;
                        mAcquisition(mAcquisitionData);
                        break;

                }
            });
        }
    }
}
