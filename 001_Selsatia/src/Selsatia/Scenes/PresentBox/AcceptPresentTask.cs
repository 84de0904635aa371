/*
 * Receives one present in three steps added to a SingleTask: a limit check, the accept request,
 * then the completion dialog. When the entry's IsOver is true, a limit message opens and that step
 * never calls its onCompleted. A non-success result code shows an error message and likewise never
 * signals completion. On success, the completion dialog opens for the single entry. Play stores
 * the entry and dialog in fields that the steps read later.
 */
using System;
using Selsatia.Common;

namespace Selsatia.Scenes.PresentBox
{
    /// <summary>
    /// 個別プレゼント受け取りタスククラス
    /// </summary>
    public sealed class AcceptPresentTask
    {
        /// <summary>
        /// プレゼントBOXデータ
        /// </summary>
        PresentBoxDataWithMst mData;
        /// <summary>
        /// 完了ダイアログUI
        /// </summary>
        CompleteDialogUI mCompleteDialogUI;
        /// <summary>
        /// 受取結果コード
        /// </summary>
        RESULT_CODE mResultCode;


        /// <summary>
        /// プレゼント受取開始
        /// </summary>
        /// <param name="data">プレゼントBoxデータ</param>
        /// <param name="completeDialogUI">完了ダイアログUI</param>
        /// <param name="onCompleted">プレゼント受取完了時のアクション</param>
        public void Play(PresentBoxDataWithMst data, CompleteDialogUI completeDialogUI, Action onCompleted = null)
        {
            // The steps take only a continuation, so their inputs have to be stored here first.
            mData = data;
            mCompleteDialogUI = completeDialogUI;

            var task = new SingleTask();
            task.Add(OpenCannotReceiveDialog);
            task.Add(SendAcceptPresent);
            task.Add(OpenCompleteDialog);
            // The caller's onCompleted is handed to the task. The limit and error paths never call
            // their own step's onCompleted.
            task.Play(onCompleted);
        }

        /// <summary>
        /// 受け取れないダイアログを表示
        /// </summary>
        /// <param name="onCompleted">完了時のアクション</param>
        void OpenCannotReceiveDialog(Action onCompleted)
        {
            // Unlike the list task, the check here uses the single entry's IsOver property.
            if (mData.IsOver)
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.PresentBox_Limit.ToText());
            }
            else
            {
                onCompleted.Invoke();
            }
        }

        /// <summary>
        /// プレゼントの受け取りの送信
        /// </summary>
        /// <param name="onCompleted">送信完了時のアクション</param>
        void SendAcceptPresent(Action onCompleted)
        {
            MngPresentBoxData.SendAcceptPresent(mData, (RESULT_CODE resultCode) =>
            {
                // Saved for OpenCompleteDialog, the step after this one.
                mResultCode = resultCode;
                onCompleted.Invoke();
            });
        }

        /// <summary>
        /// 完了ダイアログを表示
        /// </summary>
        /// <param name="onCompleted">表示完了時のアクション</param>
        void OpenCompleteDialog(Action onCompleted)
        {
            // Any code other than SUCCESS shows the error dialog and returns without calling
            // onCompleted.
            if (mResultCode != RESULT_CODE.SUCCESS)
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.PresentBox_ErrorPopupMessage.ToText());
                return;
            }

            // Uses the single-entry Open, which wraps the entry in a one-element array.
            mCompleteDialogUI.Open(mData);
            // Runs right after the dialog opens, not when it is closed.
            onCompleted.Invoke();
        }
    }
}
