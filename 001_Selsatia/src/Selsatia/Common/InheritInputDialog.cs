/*
 * Lets the player type a 10-character transfer code and submit it to create a player from that
 * passphrase. Start wires the buttons and configures the input field once. DoOpen resets the
 * texts, the field and the submit button each time the dialog opens. The submit button stays
 * greyed out until the field holds exactly 10 characters. On success an OK dialog shows the
 * success text with Close as its callback; on failure the linked failure dialog opens.
 */
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// 引き継ぎコード入力ダイアログ
	/// </summary>
	[UnityEngine.DisallowMultipleComponent]
	public sealed class InheritInputDialog : DialogBaseComponent
	{
		#region フィールド宣言

		/// <summary>
		/// 説明文
		/// </summary>
		[LabelAttribute("説明文")] [SerializeField]
		private LabelUI mDescriptionUI;

		/// <summary>
		/// 引継ぎコード入力欄
		/// </summary>
		[SerializeField, LabelAttribute("引継ぎコード入力欄")]
		private InputUI mInputUI;

		/// <summary>
		/// 注意文
		/// </summary>
		[LabelAttribute("注意文")] [SerializeField]
		private LabelUI mWarningUI;

		/// <summary>
		/// 閉じるボタン
		/// </summary>
		[LabelAttribute("閉じるボタン")] [SerializeField]
		private ButtonUI mCloseButton;

		/// <summary>
		/// 引継ぎボタン
		/// </summary>
		[LabelAttribute("引継ぎボタン")] [SerializeField]
		private ButtonUI mInheritButton;

		/// <summary>
		/// 引継ぎ失敗ダイアログ
		/// </summary>
		[LabelAttribute("引継ぎ失敗ダイアログ"), UnityEngine.SerializeField]
		private InheritFailedDialog mInheritFailedDialog;

		#endregion

		#region 内部処理

		private void Start()
		{
			mCloseButton.mReleased += Close;
			// Newlines are stripped from the value before sending. Close is passed to
			// OkDialogUI.Open, so this dialog is closed through the success dialog's callback
			// rather than right away.
			mInheritButton.mReleased += () => { SakashoManager.CreatePlayerFromPassphrase(mInputUI.Value.RemoveNewLine(), () => { OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Inherit_Success.ToText(), Close); }, () => { mInheritFailedDialog.Open(); }); };

			mInputUI.SetIsEnableNewLine(false);
			mInputUI.SetStartingValue(string.Empty);
			mInputUI.SetInputType(UIInput.InputType.Password);
			mInputUI.SetKeyboardType(UIInput.KeyboardType.ASCIICapable);
			// The limit of 10 must match the length check in the changed-value handler and the
			// number formatted into the warning text in DoOpen. Changing the code length means
			// changing all three.
			mInputUI.SetCharacterLimit(10);
			mInputUI.mChangedValue += () =>
			{
				// Only an exact length enables the button; for example, 9 characters gives valid
				// false, so the button stays greyed.
				var valid = mInputUI.Value.Length == 10;
				mInheritButton.SetGrayoutInChildren(!valid);
			};
		}

		protected override void DoOpen()
		{
			mDescriptionUI.SetText(LOCAL_SYSTEM_TEXT_ID.Inherit_Description.ToText());
			mInputUI.SetValue(string.Empty);
			mWarningUI.SetText(LOCAL_SYSTEM_TEXT_ID.Inherit_Warning.FormatWith(10));
			// The button is greyed explicitly because the field was just emptied, and 0 characters
			// fails the 10-character rule.
			mInheritButton.SetGrayoutInChildren(true);
		}

		#endregion
	}
}
