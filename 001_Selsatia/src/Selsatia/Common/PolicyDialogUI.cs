/*
 * Dialog with four tabs that shows a policy page for the selected tab in a web view. Open first
 * fetches the four page URLs in parallel and opens the base dialog once they have all ended. The
 * mOpened handler then shows the web view and loads the selected tab's URL. A tab change reloads
 * the page, and starting to close blanks and hides the view. The static members use the instance
 * stored in DoAwake.
 */
namespace Selsatia.Common
{
	using System;
	using UnityEngine;

	[DisallowMultipleComponent]
	public sealed class PolicyDialogUI : DialogBaseComponent
	{
		[Serializable]
		private sealed class TabButtonUIList : DefaultTabButtonUIList<TabType>
		{
		}

		private enum TabType
		{
			RIYOU_KIYAKU,
			SHIKIN_KESSAI_HO,
			TOKUSHO_HO,
			PRIVACYPOLICY,
		}

		[SerializeField]
		private TabButtonUIList mTabButtonUIList = null;

		[SerializeField]
		private WebViewWidget mWebViewWidget = null;

		[SerializeField]
		private ButtonUI mCloseButton = null;

		private bool mIsReady = false;
		/// <summary>
		/// True from the start of OpenImpl until the URL fetches end. False when no instance has
		/// awoken.
		/// </summary>
		public static bool IsReady
		{
			get { return mInstance != null && mInstance.mIsReady; }
		}

		/// <summary>
		/// 現在開いているタブに対応するURL
		/// </summary>
		private string Url
		{
			get
			{
				switch (mSelectedTabType.Value)
				{
					case TabType.RIYOU_KIYAKU:
						return SakashoManager.RiyouKiyakuUrl;
					case TabType.SHIKIN_KESSAI_HO:
						return SakashoManager.ShikinKessaiUrl;
					case TabType.TOKUSHO_HO:
						return SakashoManager.TokushoUrl;
					case TabType.PRIVACYPOLICY:
						return SakashoManager.PrivacypolicyUrl;
				}

				// Returned for any tab value not matched above.
				return string.Empty;
			}
		}

		private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();
		private static PolicyDialogUI mInstance;

		protected override void DoAwake()
		{
			mInstance = this;
			mTabButtonUIList.Init();
			// A tap only changes the selection when it differs, so tapping the current tab does
			// not reload.
			mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
			mCloseButton.mReleased += () =>
			{
				Close();
			};

			mStartedClose += () =>
			{
				mWebViewWidget.LoadURL(string.Empty);
				mWebViewWidget.SetActive(false);
			};

			mOpened += () =>
			{
				mWebViewWidget.SetActive(true);
				mWebViewWidget.LoadURL(Url);
			};

			mSelectedTabType.mChanged += OnChangeTabType;
		}

		private void OnChangeTabType(TabType tabType)
		{
			mWebViewWidget.LoadURL(Url);
			mTabButtonUIList.SetDisp(tabType);
		}

		private void OpenImpl()
		{
			mIsReady = true;
			var site = SakashoManager.SupportSite;
			var task = new MultiTask();
			// onEnded is passed as both callbacks, so either one counts as that fetch ending.
			task.Add(onEnded => { site.GetTokushoUrl(onEnded, onEnded); });
			task.Add(onEnded => { site.GetRiyouKiyakuUrl(onEnded, onEnded); });
			task.Add(onEnded => { site.GetShikinKessaiHoUrl(onEnded, onEnded); });
			task.Add(onEnded => { site.GetPrivacyPolicyUrl(onEnded, onEnded); });
			task.Play(() =>
			{
				mIsReady = false;
				// The dialog only opens after all four fetches end, so the URL is loaded again
				// when mOpened fires.
				base.Open();
			});
			// Resets to the first tab without raising mChanged. OnChangeTabType is then called
			// directly, so the page and tab display refresh even if that tab was already selected.
			mSelectedTabType.SetValueWithoutCallback(TabType.RIYOU_KIYAKU);
			OnChangeTabType(mSelectedTabType.Value);
		}

		public static void Open()
		{
			// Requires an instance that has run DoAwake.
			mInstance.OpenImpl();
		}

        public static bool IsClosedOrNull
        {
            get
            {
                return mInstance == null || mInstance.IsClosed;
            }
        }
    }
}
