/*
 * Singleton dialog that hosts a WebViewWidget for event, gacha, help, news, maintenance and other
 * pages. The public open methods build a URL or file name, add an mOpenedOnce handler that shows
 * and loads the web view, then open the dialog. OpenAtFileName can also attach a one-shot closed
 * handler, which OpenMaintenance uses to start a scene fade. The close button blanks and hides the
 * web view before closing. Init forces the dialog into the closed state.
 */
namespace Selsatia.Common
{
	using System;

	using UnityEngine;

	using SydeRel;

	/// <summary>
	/// WebViewを開くダイアログを制御
	/// </summary>
	[DisallowMultipleComponent]
	public class WebViewDialog : DialogBaseComponent
	{
		[SerializeField]
		private WebViewWidget mWebViewWidget = null;

		[SerializeField]
		private ButtonUI mCloseButton = null;

		/// <summary>
		/// いずれかのシーンで一度だけInstantiate
		/// </summary>
		private static WebViewDialog mInstance;

		/// <summary>
		/// HTMLからの通知
		/// </summary>
		public event Action<string> mNotify
		{
			add
			{
				// Subscriptions go straight to the widget's event, so subscribers receive the
				// page's notifications.
				mWebViewWidget.mNotify += value;
			}
			remove
			{
				mWebViewWidget.mNotify -= value;
			}
		}

		protected override void DoAwake()
		{
			// A later copy destroys its own GameObject and keeps the first instance.
			if (mInstance != null)
			{
				gameObject.Destroy();
				return;
			}

			mInstance = this;
			// 閉じるボタン
			mCloseButton.mReleased += () =>
			{
				// webviewの中身を初期化
				mWebViewWidget.LoadURL(string.Empty);
				// Blanked first, then hidden, then closed.
				mWebViewWidget.SetActive(false);

				Close();
			};

		}


		public static bool IsClosedOrNull
		{
			get
			{
				return mInstance == null || mInstance.IsClosed;
			}
		}



		public static void OpenGameEvent(string fileName)
		{
			OpenAtFileName(Settings.WebViewSettings.GameEventUrlFormat.FormatWith(fileName));
		}

		public static void OpenGacha(string fileName)
		{
			OpenAtFileName(Settings.WebViewSettings.GachaUrlFormat.FormatWith(fileName));
		}

		public static void OpenHelp(string fileName)
		{
			OpenAtFileName(Settings.WebViewSettings.HelpUrlFormat.FormatWith(fileName));
		}

		public static void OpenNotice(Action onClosed = null)
		{
			// NewsUrlFormat is passed as the file name without formatting.
			OpenAtFileName(Settings.WebViewSettings.NewsUrlFormat, onClosed);
		}

		public static void OpenMaintenance()
		{
			var fileName = Selsatia.Common.Settings.WebViewSettings.MaintenanceUrl;

			/// ダイアログが閉じられてからフェードアウトを開始する。
			OpenAtFileName(fileName, () =>
			{
				LoadingManager.StartFadeOutTransition(LoadSceneManager.ReturnSceneName);
			});
		}

		public static void OpenLegal()
		{
			// Only blanks the web view and opens the dialog. No load handler is added, so this
			// call neither shows nor loads a page.
			mInstance.mWebViewWidget.LoadURL(string.Empty);

			mInstance.Open();
		}

		#region webviewを開く用のファイル指定メソッド

		private static void OpenAtFileName(string fileName, Action onClosed = null)
		{
            // Added before Open so the handler is in place when the opened event fires.
            mInstance.mOpenedOnce += () =>
            {
                mInstance.mWebViewWidget.SetActive(true);
                mInstance.mWebViewWidget.LoadAtFileName(fileName);
            };

            mInstance.Open();
			// Added after Open. A null onClosed adds nothing.
			mInstance.mClosedOnce += onClosed;
		}

		#endregion webviewを開く用のファイル指定メソッド

		#region 外部公開用のURL判別生成済みwebviewを開く用のメソッド

		/// <summary>
		/// 特定商取引法に基づく表記ページを開く
		/// </summary>
		public static void OpenTokushoPage()
		{
            LoadURL(SakashoManager.TokushoUrl);
        }

		/// <summary>
		/// リーガル表記ページを開く
		/// </summary>
		public static void OpenLegendPage()
		{
		    // Fetches the legend URL first and loads it in its success callback. No failure
		    // callback is given.
		    SakashoManager.SupportSite.GetLegendUrl(() => { LoadURL(SakashoManager.LegendUrl); }, null);
		}


		#endregion 外部公開用メソッド

		#region 処理の統一用メソッド

		public static void LoadURL(string url)
		{
            // Same order as OpenAtFileName: the load handler is added before Open.
            mInstance.mOpenedOnce += () =>
            {
                mInstance.mWebViewWidget.SetActive(true);
                mInstance.mWebViewWidget.LoadURL(url);
            };

            mInstance.Open();
		}


		#endregion 処理の統一用メソッド

		/// <summary>
		/// ダイアログのViewが消えた時に強制的にViewから外す為の
		/// DialogManager.Close()内から呼ばれるメソッド
		/// </summary>
		public static void Init()
		{
            if (mInstance == null)
			{
				return;
			}

			// Pending once-handlers are dropped before CompleteClose, so none of them fire during
			// the forced close.
			mInstance.InitOnceEvent();

			// ダイアログが開いた状態でUIがDestroyされたら閉じた扱いにしないといけない
			mInstance.CompleteClose();
		}
	}
}
