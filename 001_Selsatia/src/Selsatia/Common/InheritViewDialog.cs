/*
 * Displays the player's transfer passphrase. Open is overridden so the dialog only appears after a
 * login and a passphrase fetch both succeed. The labels are filled and base.Open runs inside the
 * innermost success callback. If either step fails, an OK dialog with its own message is shown
 * instead and this dialog is not opened.
 */
namespace Selsatia.Common
{
	/// <summary>
	/// 引き継ぎコード閲覧ダイアログ
	/// </summary>
	[UnityEngine.DisallowMultipleComponent]
	public sealed class InheritViewDialog : DialogBaseComponent
	{
		#region フィールド宣言

		/// <summary>
		/// 引継ぎコード
		/// </summary>
		[LabelAttribute("引継ぎコード")] [UnityEngine.SerializeField]
		private LabelUI mPassphraseUI;

		/// <summary>
		/// 注意文
		/// </summary>
		[UnityEngine.SerializeField, LabelAttribute("注意文")]
		private LabelUI mWarningUI;

		/// <summary>
		/// 閉じるボタン
		/// </summary>
		[LabelAttribute("閉じるボタン"), UnityEngine.SerializeField]
		private ButtonUI mCloseButton;

		#endregion

		#region 内部処理

		private void Start()
		{
			mCloseButton.mReleased += Close;
		}

		public override void Open()
		{
			Global.SakashoLogin(
				() =>
				{
					SakashoManager.GetPassphrase(() =>
					{
						mPassphraseUI.SetText(SakashoManager.Passphrase);
						mWarningUI.SetText(LOCAL_SYSTEM_TEXT_ID.Inherit_WarningPassphrase.ToText());
						// base.Open runs last so the passphrase and warning texts are already set
						// when the dialog becomes visible.
						base.Open();
					}, () => { OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Inherit_FailedPassphrase.ToText()); });
				},
				() => { OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Inherit_FailedLogin.ToText()); });
		}

		#endregion
	}
}
