/*
 * Sends an equip request for a member, then checks the result in a second step added after it.
 * SendWearEquip stores the server's result code in mResultCode for CheckComplete to read. On
 * anything but success, an error dialog opens and onCompleted is not called, so the caller's
 * callback does not run.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.MemberDetail
{
	//
	//装備を装着するタスク
	//
	public sealed class WearEquipTask
	{
		private MemberDataWithMst mMemberData;
		private EquipDataWithMst mEquipData;

		private RESULT_CODE mResultCode;

		public void Play(MemberDataWithMst memberData, EquipDataWithMst equipData, Action onCompleted)
		{
			mMemberData = memberData;
			mEquipData = equipData;
			var task = new SingleTask();
			task.Add(SendWearEquip);
			task.Add(CheckComplete);
			task.Play(onCompleted);
		}

		private void SendWearEquip(Action onCompleted)
		{
			MngEquipData.SendWearEquip(mMemberData, mEquipData, resultCode =>
			{
				mResultCode = resultCode;
				onCompleted();
			});
		}

		private void CheckComplete(Action onCompleted)
		{
			if (mResultCode != RESULT_CODE.SUCCESS)
			{
				OkDialogUI.Open(SYSTEM_TEXT_ID.Equipment_WearError.ToText());
				return;
			}
			onCompleted();
		}
	}
}
