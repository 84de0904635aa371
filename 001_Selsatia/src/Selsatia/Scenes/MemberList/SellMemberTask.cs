/*
 * Runs the sell-member flow as a chain of steps. Each step is called with a continuation it must
 * invoke to move on: refuse starting members, confirm with the sell value, show the sell warning,
 * send the request, report its result, then show completion. mData and mResultCode carry state
 * between the steps.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.MemberList
{
    public sealed class SellMemberTask : ISellMemberTask
    {
        MemberDataWithMst mData;
        RESULT_CODE mResultCode;

        public void Play(MemberDataWithMst data, Action onCompleted)
        {
			mData = data;
			var task = new SingleTask();
            task.Add(OpenStartingDialog);
            task.Add(OpenLeaveCheckDialog);
			task.Add(OpenLeaveWarningDialog);
			task.Add(Leave);
			task.Add(CheckResultCode);
            task.Add(MngMemberData.OpenSellComplete);
            task.Play(onCompleted);
        }

        void OpenStartingDialog(Action onCompleted)
        {
            // A starting member gets an OK dialog, and this step returns without calling
            // onCompleted.
            if (mData.IsStarting)
            {
                OkDialogUI.Open(SYSTEM_TEXT_ID.MemberList_SellStartingMessage.ToText());
                return;
            }

            onCompleted();
        }

        void OpenLeaveCheckDialog(Action onCompleted)
        {
            OkCancelDialogUI.Open(SYSTEM_TEXT_ID.MemberList_LeaveTitle.ToText(),
                                  SYSTEM_TEXT_ID.MemberList_LeaveInformation.FormatWith(mData.SellValue),
                                  onCompleted);
        }

        void OpenLeaveWarningDialog(Action onCompleted)
        {
            MngMemberData.OpenSellWarning(mData, onCompleted);
        }

        void Leave(Action onCompleted)
        {
            MngMemberData.SendSellMember(mData, (resultCode) =>
            {
                // Stored for CheckResultCode, the next step, which shows the error for this code.
                mResultCode = resultCode;
                onCompleted.Call();
            });
        }
        
        void CheckResultCode(Action onCompleted)
		{
			MngMemberData.OpenSellError(mResultCode, onCompleted);
        }
    }
}
