/*
 * Receives a batch of presents in three steps added to a SingleTask: a limit check, the accept
 * request, then the completion dialog. When the list's IsOver check is true, a limit message opens
 * and that step never calls its onCompleted. A non-success result shows an error message and
 * likewise never signals completion. On success, entries sharing a present type and detail id are
 * merged into new objects before the completion dialog opens. The fields carry data between steps,
 * so Play fills them before starting the task.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;

namespace Selsatia.Scenes.PresentBox
{
    /// <summary>
    /// プレゼント受取リストタスク
    /// </summary>
    public sealed class AcceptPresentListTask
    {
        /// <summary>
        /// プレゼントBoxデータリスト
        /// </summary>
        PresentBoxDataWithMst[] mList;
        /// <summary>
        /// 完了ダイアログUI
        /// </summary>
        CompleteDialogUI mCompleteDialogUI;
        /// <summary>
        /// 受取結果コード
        /// </summary>
        RESULT_CODE mResultCode;


        /// <summary>
        /// プレゼント受取リストタスクを開始します
        /// </summary>
        /// <param name="list">プレゼントBoxデータリスト</param>
        /// <param name="completeDialogUI">完了ダイアログUI</param>
        /// <param name="onCompleted">受取リスト完了時のアクション</param>
        public void Play(PresentBoxDataWithMst[] list, CompleteDialogUI completeDialogUI, Action onCompleted = null)
        {
            // Set before the task is built, because every step reads these fields rather than
            // taking parameters.
            mList = list;
            mCompleteDialogUI = completeDialogUI;

            var task = new SingleTask();
            task.Add(OpenCannotReceiveDialog);
            task.Add(SendAcceptPresentList);
            task.Add(OpenCompleteDialog);
            // The caller's onCompleted is handed to the task. Because the check and error paths
            // skip their own onCompleted, it is left uncalled on those paths.
            task.Play(onCompleted);
        }

        /// <summary>
        /// 受け取れないダイアログを表示
        /// </summary>
        /// <param name="onCompleted">完了時のアクション</param>
        void OpenCannotReceiveDialog(Action onCompleted)
        {
            // Only the else branch reports completion. The limit branch just opens the dialog.
            if (mList.IsOver())
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.PresentBox_Limit.ToText());
            }
            else
            {
                onCompleted.Invoke();
            }
        }

        /// <summary>
        /// プレゼントの受け取りリストの送信
        /// </summary>
        /// <param name="onCompleted">送信完了時のアクション</param>
        void SendAcceptPresentList(Action onCompleted)
        {
            MngPresentBoxData.SendAcceptPresentList(mList, (RESULT_CODE resultCode) =>
            {
                // Stored for OpenCompleteDialog, the next step, which is the only reader of this
                // field.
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
            // Any code other than SUCCESS ends here with the error dialog, without calling
            // onCompleted.
            if (mResultCode != RESULT_CODE.SUCCESS)
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.PresentBox_ErrorPopupMessage.ToText());
                return;
            }

            // 同じプレゼントは数量を合算して1つにまとめる
            var tmpList = new List<PresentBoxDataWithMst>();
            foreach (var item in mList)
            {
                // Matching is done on both PresentType and PresentDetailId. For example, three
                // entries with detail ids 5, 5 and 6 become two rows: one for 5 with both amounts
                // passed to it, and one for 6.
                var data = tmpList.Find(c => c.PresentType == item.PresentType && c.PresentDetailId == item.PresentDetailId);
                if (data != null)
                {
                    // Applied to the object built from the first occurrence in tmpList, not to an
                    // entry of mList.
                    data.AddAmount(item.Amount);
                }
                else
                {
                    // The first occurrence is wrapped in a new object, and later duplicates are
                    // added to this object.
                    data = new PresentBoxDataWithMst(item);
                    tmpList.Add(data);
                }
            }

            mCompleteDialogUI.Open(tmpList);
            // Called right after the dialog is asked to open, not when the dialog closes.
            onCompleted.Invoke();
        }
    }
}
