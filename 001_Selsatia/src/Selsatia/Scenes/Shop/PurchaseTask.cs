/*
 * Runs one shop purchase as three ordered SingleTask steps: find the player's age bracket, confirm
 * the lineup exists among SakashoManager's products, then buy. Each step calls its onCompleted to
 * let the next one run. A step that opens an error dialog without calling onCompleted stops the
 * chain there. The lineup, dialog and bracket are kept in fields between steps, so one instance
 * holds the state of one purchase at a time.
 */
using System;
using SydeRel;
using UnityEngine;
namespace Selsatia.Scenes.Shop
{
    using Selsatia.Common;
    using Selsatia.Sakasho;

    public sealed class PurchaseTask
    {
        private ShopLineupDataWithMst mLineupData;
        private BirthdayCheckDialogUI mBirthdayCheckDialogUI;
        private BirthdayType mBirthdayType;

        public void Play(ShopLineupDataWithMst data, BirthdayCheckDialogUI birthdayCheckDialogUI,
            Action onCompleted = null)
        {
            mLineupData = data;
            mBirthdayCheckDialogUI = birthdayCheckDialogUI;

            var singleTask = new SingleTask();
            // 誕生日取得
            singleTask.Add(CheckBirthday);
            // ラインナップのチェック
            singleTask.Add(CheckLineup);
            // 購入
            singleTask.Add(Purchase);
            singleTask.Play(onCompleted);
        }

        void CheckBirthday(Action onCompleted)
        {
            // A bracket that is already registered is used directly, with no dialog.
            var payment = SakashoManager.PaymentData;
            if (payment.IsRegisterBirthday)
            {
                mBirthdayType = payment.BirthdayType;
                onCompleted();
                return;
            }
            // Otherwise the dialog asks the player, and the chosen bracket is kept for the
            // monthly-limit check in Purchase.
            mBirthdayCheckDialogUI.Open(birthdayType =>
                {
                    mBirthdayType = birthdayType;
                    onCompleted();
                });
        }

        void CheckLineup(Action onCompleted)
        {
            // Matches each product by its Id, cast to ulong, against LineupId.
            var productData = SakashoManager.ProductDataList.Find(c => (ulong)c.Id == mLineupData.LineupId);
            if (null != productData)
            {
                onCompleted();
                return;
            }
            // The dialog callback is empty, so when the lineup is not found the sequence ends
            // here.
            OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_Billing_ErrorSakashoLineupNotFound_Title,
                SYSTEM_TEXT_ID.Shop_Billing_ErrorSakashoLineupNotFound, () => { });
        }

        void Purchase(Action onCompleted)
        {
            // If IsOver reports true for LineupCount, an error dialog is shown and no purchase or
            // completion follows.
            if (SakashoManager.IsOver(mLineupData.LineupCount))
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_Error_BullingPointLimit, null);
                return;
            }

            // LineupId is cast to int for the purchase call. Success and cancel both show a dialog
            // and continue to onCompleted once it closes.
            SakashoManager.Purchase((int)mLineupData.LineupId,
                () => { OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_Billing_Title_Success.ToText(), SYSTEM_TEXT_ID.Shop_Billing_Message_Success.FormatWith(mLineupData.Name), onCompleted); },
                () => { OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_Billing_Title_Cancel.ToText(), SYSTEM_TEXT_ID.Shop_Billing_Message_Cancel.FormatWith(mLineupData.Name), onCompleted); },
                errorCode =>
                {
                    // For the monthly total limit, only TYPE_18_OR_LESS shows a dialog and
                    // completes. Other brackets get no dialog, and onCompleted is not called.
                    if (errorCode == "MONTHLY_TOTAL_AMOUNT_OVER")
                    {
                        switch (mBirthdayType)
                        {
                            case BirthdayType.TYPE_18_OR_LESS:
                                OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_0003.ToText(),
                                    SYSTEM_TEXT_ID.Shop_0004.ToText(), onCompleted);
                                break;
                        }
                    }
                    else
                    {
                        // Any other error code shows a generic failure message naming the lineup.
                        OkDialogUI.Open(SYSTEM_TEXT_ID.Shop_Billing_Title_Failure.ToText(),
                            SYSTEM_TEXT_ID.Shop_Billing_Message_Failure.FormatWith(mLineupData.Name), onCompleted);
                    }
                });
        }
    }
}
