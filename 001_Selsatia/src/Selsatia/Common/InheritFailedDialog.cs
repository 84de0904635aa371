/*
 * Shows the message that a transfer-code handoff failed and offers two ways out. The close button
 * just closes. The support button closes this dialog first, then requests an inquiry URL and loads
 * it in the web view dialog once that request succeeds.
 */
namespace Selsatia.Common 
{
	/// <summary>
	/// 引き継ぎ失敗ダイアログ
	/// </summary>
	[UnityEngine.DisallowMultipleComponent]
	public sealed class InheritFailedDialog : DialogBaseComponent
	{
		#region フィールド宣言

		/// <summary>
		/// 文言
		/// </summary>
		[LabelAttribute("文言"), UnityEngine.SerializeField]
		private LabelUI mTextUI;

		/// <summary>
		/// 問い合わせボタン
		/// </summary>
		[LabelAttribute("問い合わせボタン"), UnityEngine.SerializeField]
		private ButtonUI mSupportButton;

		/// <summary>
		/// 閉じるボタン
		/// </summary>
		[LabelAttribute("閉じるボタン"), UnityEngine.SerializeField]
		private ButtonUI mCloseButton;

		#endregion

		#region 内部処理

		private void Start()
		{
			mSupportButton.mReleased += () =>
			{
				// Closing comes before the URL request, so the web view is opened after this
				// dialog is already gone. The null second argument means no failure callback is
				// given for the URL request.
				this.Close();

				// お問い合わせ画面を開く
				SakashoManager.SupportSite.GetInquiryUrl(() =>
				{
					WebViewDialog.LoadURL(SakashoManager.InquiryUrl);
				}, null);
			};

			mCloseButton.mReleased		+= Close;
			// The message is set once in Start rather than on each open, so it stays fixed for the
			// dialog's lifetime.
			var text = LOCAL_SYSTEM_TEXT_ID.Inherit_Failed.ToText();
			mTextUI.SetText(text);
		}

		#endregion
	}
}
