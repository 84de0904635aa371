/*
 * Shows a removal-confirmation dialog for one building and reports the player's choice. Open
 * stores the building and fills in the texts. DoAwake wires the buttons so that OK raises
 * mReleasedOKButton with the stored building, and Cancel raises mReleasedCancelButton and then
 * closes. Every close is forwarded to mClosedRemoveConfirm.
 */
using UnityEngine;
using Selsatia.Common;
using System;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using SydeRel;


namespace Selsatia.Scenes.MyPage2
{
	[DisallowMultipleComponent]
	public sealed class DialogRemoveConfirm : DialogBaseComponent
	{
		[SerializeField, Label("OKボタン")] private ButtonUI mOKButtonUI;	//OKボタン
		[SerializeField, Label("キャンセルボタン")] private ButtonUI mCancelButtonUI;	//キャンセルボタン
		[SerializeField, Label("確認文")] private LabelUI mConfirmLabel;	//確認文
		[SerializeField, Label("注意文")] private LabelUI mWarningLabel;	//注意文
		public System.Action mClosedRemoveConfirm = () => {};	//メッセージダイアログクローズ
		public event System.Action<BuildingBaseData> mReleasedOKButton = (a) => {};	//OKボタン押下
		public event System.Action mReleasedCancelButton = () => {};	//キャンセルボタン押下

		private BuildingBaseData mBuildingBaseData;

		protected override void DoAwake()
		{
			// The OK handlers run in the order they were added, so listeners receive the building
			// before the button disables itself. After that, mCanRelease rejects further presses
			// until Open enables the button again.
			mOKButtonUI.mReleased += () =>
			{
				mReleasedOKButton.Call(mBuildingBaseData);
			};

			mOKButtonUI.mReleased += () =>
			{
				mOKButtonUI.Enable = false;
			};
			mOKButtonUI.mCanRelease += () =>
			{
				return mOKButtonUI.Enable;
			};

			mCancelButtonUI.mReleased += () =>
			{
				mReleasedCancelButton.Call();
			};
			mCancelButtonUI.mReleased += () =>
			{
				Close();
			};

			mCancelButtonUI.mCanRelease += () =>
			{
				return !mCancelButtonUI.IsGrayout;
			};
			 
			mClosed += () =>
			{
				mClosedRemoveConfirm.Call();
			};
		}

		/// <summary>
		/// Call this each time the dialog is shown, because it re-enables the OK button that the
		/// last press left disabled.
		/// </summary>
		public void Open(BuildingBaseData buildingData)
		{
			mOKButtonUI.Enable = true;
			mBuildingBaseData = buildingData;
			
			mConfirmLabel.SetText(SYSTEM_TEXT_ID.MyPage_DialogRemoveConfirm_Confirm.ToText());
			// The warning text is formatted with the building's RemoveGetDraftPoint.
			mWarningLabel.SetText(SYSTEM_TEXT_ID.MyPage_DialogRemoveConfirm_Warning.ToText().FormatWith(buildingData.RemoveGetDraftPoint));

			base.Open();
		}
	}
}
