/*
 * Shows the help contact page in a web view. DoLoadContent asks for the inquiry URL and, when it
 * arrives, shows the web view, loads the page and starts the fade-in. The back button and every
 * footer button route through PreMoveTo, which hides the web view and sets mIsMoveTo. The
 * additional and menu buttons also pass actions that hide and re-show the web view.
 */
using Selsatia.Common;
using Selsatia.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Help
{
	[UnityEngine.DisallowMultipleComponent]
	public sealed class ContactScene : SceneBase
	{
		[SerializeField]
		private ActiveObjectList mActiveObjectList;
		
		[SerializeField]
		private CommonHeaderUI mCommonHeaderUI;

		[SerializeField]
		private WebViewWidget mWebViewWidget;

		private bool mIsMoveTo;

		protected override void DoAwake()
		{
			this.mActiveObjectList.Active();
			this.mCommonHeaderUI.mReleasedBackButtonUI += () =>
			{
				// Leaving by the header returns to the previous scene, again through PreMoveTo.
				this.PreMoveTo(LoadingManager.BackToBeforeScene);
			};
		}

		protected override void DoLoadContent()
		{
			// The web view stays in its current state until the URL request calls back.
			SakashoManager.SupportSite.GetInquiryUrl(() =>
			{
				var url = SakashoManager.InquiryUrl;
				this.SetWebViewActive(true);
				mWebViewWidget.LoadURL(url);
				LoadingManager.StartWhiteFadeIn();
			});
		}

		protected override void DoFooterSetting()
		{
			FooterMenuManager.CreateMyPageButton(onEnded => this.PreMoveTo(onEnded));
			FooterMenuManager.AdditionButton(onEnded => this.PreMoveTo(onEnded), () => this.SetWebViewActive(false), () => this.SetWebViewActive(true));
			FooterMenuManager.LoadSceneButton(Common.FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting, onEnded => this.PreMoveTo(onEnded));
			FooterMenuManager.LoadSceneButton(Common.FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse, onEnded => this.PreMoveTo(onEnded));
			FooterMenuManager.LoadSceneButton(Common.FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop, onEnded => this.PreMoveTo(onEnded));
			FooterMenuManager.LoadSceneButton(Common.FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule, onEnded => this.PreMoveTo(onEnded));
			FooterMenuManager.MenuButton(onEnded => this.PreMoveTo(onEnded), () => this.SetWebViewActive(false), () => this.SetWebViewActive(true));
		}

		private void PreMoveTo(System.Action onCompleted = null)
		{
			// The view is hidden before mIsMoveTo is set, because once the flag is set
			// SetWebViewActive ignores every call.
			this.SetWebViewActive( false );
			mIsMoveTo = true;
			onCompleted.Call();
		}

		private void SetWebViewActive(bool isActive)
		{
			// After a move starts, show requests are dropped. For example, a menu's re-show action
			// that fires after leaving cannot bring the web view back.
			if (mIsMoveTo)
			{
				return;
			}
			mWebViewWidget.SetActive(isActive);
		}

		protected override void DoDigestStart()
		{
			this.OnDigestStartDefault(SceneName.Contact);
		}

		protected override void DoDigestEnd()
		{
			this.OnDigestEndDefault(SceneName.Contact);
		}
	}
}
