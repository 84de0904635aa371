/*
 * Shows the maintenance page in a web view dialog reached through the static Open. DoAwake records
 * the instance and wires lifecycle hooks: the web view stays hidden while opening, loads the
 * maintenance URL once open, and closing starts a fade-out transition back to
 * LoadSceneManager.ReturnSceneName.
 */
using UnityEngine;


namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class MaintenanceDialogUI : DialogBaseComponent
	{
		[SerializeField] private WebViewWidget mWebViewWidgetUI;
		[SerializeField] private ButtonUI      mCloseButtonUI;


		// 継承先で、DialogBase型を持っている処理に関係なく処理を呼びたいため各クラスでinstanceは持ちます
		// このクラスのみの処理でinstanceを保持すると、鶏が先か卵が先見たいな状態になってしまうため、
		// 仕方なくこう書いています。以後これを使い回す場合は必ず同じように書いてください。
		private static MaintenanceDialogUI mInstance;

		protected override void DoAwake()
		{
			mInstance = this;

			mStartedOpen += 
				() =>
				{
					mWebViewWidgetUI.SetActive( false );
				};

			mOpened +=
				() =>
				{
					var url = Settings.WebViewSettings.MaintenanceUrl;

					mWebViewWidgetUI.SetActive( true );

					mWebViewWidgetUI.LoadAtFileName( url );
				};

			mClosed +=
				() =>
				{
					LoadingManager.StartFadeOutTransition
					(
						LoadSceneManager.ReturnSceneName
					);
				};
			
			mCloseButtonUI.mReleased += 
				() =>
				{
					// The web view is cleared and hidden before Close starts the closing hooks.
					mWebViewWidgetUI.LoadURL( string.Empty );
					mWebViewWidgetUI.SetActive( false );
					Close();
				};
		}


		// 継承先で、DialogBase型を持っている処理に関係なく処理を呼びたいため各クラスでopenを持っています
		// 以後これを使い回す場合は必ず同じように書いてください。
		private void OpenImpl()
		{
			// Ignored unless fully closed, so repeated Open calls while open do nothing.
			if( !IsClosed ) return;

			// Other web views are hidden and WebViewDialog reset before this dialog opens.
			SelsatiaUtils.InvisibleWebViewAll();
			WebViewDialog.Init();

			base.Open();
		}

		public static void Open()
		{
			// Needs DoAwake to have run so mInstance is set.
			mInstance.OpenImpl();
		}
	}
}
