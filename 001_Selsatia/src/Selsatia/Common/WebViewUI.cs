/*
 * Wraps one IWebView created as a child of a widget's GameObject. Its margins are fitted to the
 * widget when it is constructed. Page callbacks are forwarded through mCallback, and it loads
 * either full URLs or HTML files under the asset bundle URL.
 */
namespace Selsatia.Common
{
	using System;

	using UnityEngine;

	using SydeRel;

	using WebViewLibrary;

	public class WebViewUI
	{
		/// <summary>
		/// HTMLファイルのパスフォーマット
		/// 例：Editor/html/webview_test.html
		/// </summary>
		private const string PATH_HTML_FORMAT = "Editor/html/{0}";

		// Widgetの後から追加するオブジェクトに親Widgetの参照を入れる
		private readonly UIWidget mUIWidget;

		/// <summary>
		/// 生成したWebviewControllをラップして管理。
		/// </summary>
		private readonly IWebView mWebView;

		/// <summary>
		/// The no-op default lets the callback be invoked with no subscribers.
		/// </summary>
		public event Action<string> mCallback = (string _) => { };

		public WebViewUI(UIWidget uiWidget)
		{
			mUIWidget = uiWidget;
			mWebView = WebViewManager.CreateWebViewObject(uiWidget.gameObject.name + "_WebViewObject", uiWidget.gameObject.transform);
			// Margins are computed once here, with DEFAULT_SIZE as the design resolution and the
			// current screen size.
			mWebView.SetMarginsFromWidget(mUIWidget, ScreenSize.DEFAULT_SIZE);

			// Webviewから受け取った文字列を結果パラメータに格納
			mWebView.AddCallbackEvent(param => mCallback.Call(param));
		}

		public void LoadAtFileName(string fileName)
		{
			var uriBase = ConfigManager.Instance.AssetBundleURL;
			var uriParam = PATH_HTML_FORMAT.FormatWith(fileName);
			// For example, fileName "help.html" becomes AssetBundleURL + "Editor/html/help.html".
			var url = uriBase + uriParam;
			LoadAtUrl(url);
		}

		public void LoadAtUrl(string url)
		{
			// The network error text is set again before every load.
			mWebView.NetworkErrorText = LOCAL_SYSTEM_TEXT_ID.WebView_iOSNetworkError.ToText();
			// ウェブサイトを指定して開く
			mWebView.LoadURL(url);
		}

		public void SetVisibility(bool isVisible)
		{
			mWebView.SafeSetVisibility(isVisible);
		}
	}
}
