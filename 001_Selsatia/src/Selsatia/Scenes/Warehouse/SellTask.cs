/*
 * Sells one depot member as a fixed sequence run by SingleTask: a confirmation dialog, an extra
 * warning for members flagged IsWarningWhenSell, the server sell request, and a result dialog.
 * Each step receives the next step's trigger as onCompleted. The member set by Play and the result
 * code set by Sell are shared state that later steps read.
 */
namespace Selsatia.Scenes.Warehouse
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using SydeRel;
    using System;

    public sealed class SellTask : ISellMemberTask
    {
        private MemberDataWithMst mData;
        /// <summary>
        /// Written by Sell and read by OpenSellCompleteDialog. It is valid only after the request
        /// has returned.
        /// </summary>
        private RESULT_CODE mResultCode;

        private bool IsRare
        {
            get
            {
                return this.mData.IsWarningWhenSell;
            }
        }

        private int DraftPoint
        {
            get
            {
                return this.mData.SellValue;
            }
        }

        private ulong MemberId
        {
            get
            {
                return this.mData.MemberID;
            }
        }

        public void Play(MemberDataWithMst data, Action onCompleted = null)
        {
            this.mData = data;
            SingleTask task = new SingleTask();
            // The step's completion goes to the dialog as its first callback and null as its
            // second, so only the first advances the sequence.
            task.Add(new Action<Action>(this.OpenSellCheckDialog));
            task.Add(new Action<Action>(this.OpenSellWarningDialog));
            task.Add(new Action<Action>(this.Sell));
            task.Add(new Action<Action>(this.OpenSellCompleteDialog));
            task.Play(onCompleted);
        }

        private void OpenSellCheckDialog(Action onCompleted)
        {
            OkCancelDialogUI.Open(Common.SYSTEM_TEXT_ID.Warehouse_SellTitle.ToText(), Common.SYSTEM_TEXT_ID.Warehouse_SellInformation.FormatWith(this.DraftPoint), onCompleted, null);
        }

        private void OpenSellWarningDialog(Action onCompleted)
        {
            // Members not flagged for a warning skip straight to the sell request.
            if (!this.IsRare)
            {
                onCompleted.Call();
            }
            else
            {
                OkCancelDialogUI.Open(Common.SYSTEM_TEXT_ID.Warehouse_SellTitle.ToText(), Common.SYSTEM_TEXT_ID.Warehouse_SellWarning.FormatWith(this.DraftPoint), onCompleted, null);
            }
        }

        private void Sell(Action onCompleted)
        {
            // onCompleted runs inside the server callback, so the result dialog waits for the
            // response.
            MngDepotMemberData.SendSellDepotMember(this.MemberId, delegate (RESULT_CODE resultCode) {
                this.mResultCode = resultCode;
                onCompleted.Invoke();
            });
        }

        private void OpenSellCompleteDialog(Action onCompleted)
        {
            // On any result other than SUCCESS, the error dialog gets a null callback, so this
            // step does not call onCompleted.
            if (this.mResultCode != RESULT_CODE.SUCCESS)
            {
                OkDialogUI.Open(Common.SYSTEM_TEXT_ID.Warehouse_SellError.ToText(), null);
            }
            else
            {
                OkDialogUI.Open(Common.SYSTEM_TEXT_ID.Warehouse_SellTitle.ToText(), Common.SYSTEM_TEXT_ID.Warehouse_SellComplete.ToText(), onCompleted);
            }
        }
    }
}
