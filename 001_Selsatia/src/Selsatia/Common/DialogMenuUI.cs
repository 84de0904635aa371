/*
 * Drives the game menu dialog: each button loads a scene, opens another dialog or shows a notice,
 * and all of them share one press check. DoAwake stores this component in a static field for
 * CloseForce, attaches that check and wires each button's handler. Open records an optional
 * callback, greys out buttons from the current game state and opens the dialog. LoadScene starts
 * the fade and closes the menu at once, unless a callback was given; then it hands that callback a
 * continuation that does both, so the caller's step runs first. The contact unread badge is
 * refreshed each time opening starts.
 */
namespace Selsatia.Common
{
	using System;

	using UnityEngine;
	using UnityEngine.UI;

	using Data;
	using Users;
	using Common;
	using Scenes.TeamInfo;

	using SydeRel;

	/// <summary>
	/// メニューのダイアログの UI
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class DialogMenuUI : DialogBaseComponent {

		#region 手動でセットする UI

        /// <summary>
        /// メニューを閉じるボタンの UI
        /// </summary>
        [SerializeField]
        private ButtonUI mCloseButtonUI;

		/// <summary>
		/// 追加メニューを開くボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mAdditionButtonUI;

		/// <summary>
		/// オーダー設定ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mOrderSettingsButtonUI;

		/// <summary>
		/// メンバー一覧ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mMemberListButtonUI;

		/// <summary>
		/// 倉庫ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mWarehouseButtonUI;

		/// <summary>
		/// 進化ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mEvolutionButtonUI;

		/// <summary>
		/// ショップボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mShopButtonUI;

		/// <summary>
		/// アイテム一覧ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mItemListButtonUI;
		
		/// <summary>
		/// チーム紹介ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mTeamInfoButtonUI;

		/// <summary>
		/// 未来のチーム紹介ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mFutureButtonUI;

		/// <summary>
		/// レジェンド9ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mLegendNineButtonUI;

		/// <summary>
		/// スケジュールボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mScheduleButtonUI;
		
		/// <summary>
		/// ランキングボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mRankingButtonUI;

		/// <summary>
		/// 個人タイトルの画面へ進むボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mPersonalTitleButtonUI;

		/// <summary>
		/// 個人実績の画面へ進むボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mPersonalRecordButtonUI;

		/// <summary>
		/// WBC ボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mWbcCButtonUI;

		/// <summary>
		/// お知らせボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mNoticeButtonUI;

		/// <summary>
		/// オプションボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mOptionButtonUI;

		/// <summary>
		/// ヘルプボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mHelpButtonUI;

		/// <summary>
		/// お問い合わせボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mContactButtonUI;

		/// <summary>
		/// プライバシーポリシーボタンの UI
		/// </summary>
		[SerializeField]
		private ButtonUI mPilicyButtonUI;

		/// <summary>
		/// お問い合わせ未読メッセージ通知画像の UI
		/// </summary>
		[SerializeField]
		private SpriteUI mContactNewNotificationUi;

		#endregion

		/// <summary>
		/// Callback given to Open. It receives the continuation that loads the scene and closes the
		/// menu, and it is cleared when that continuation runs. The addition dialog is given it
		/// too.
		/// </summary>
		private Action<Action> mReleased;

		/// <summary>
		/// Written in DoAwake and read by CloseForce, so CloseForce needs an instance to have
		/// awoken first; a later instance replaces an earlier one.
		/// </summary>
		private static DialogMenuUI mInstance;

		/// <summary>
		/// Awake
		/// </summary>
		protected override void DoAwake()
		{
			mInstance = this;

			SetCanReleasedEvent();

			mCloseButtonUI.mReleased += () => Close();
			// The addition dialog gets the same caller callback and CompleteClose, so its choices
			// can go through the caller's step and close this menu too.
			mAdditionButtonUI.mReleased += () => {
				FrontDialogUI.DialogUI.DialogAdditionUI.Open(mReleased, CompleteClose);
			};
			mOrderSettingsButtonUI.mReleased += () => LoadScene(SceneName.OrderSetting);
			mMemberListButtonUI.mReleased += () => LoadScene(SceneName.MemberList);
			mWarehouseButtonUI.mReleased += () => LoadScene(SceneName.Warehouse);
			mEvolutionButtonUI.mReleased += () => LoadScene(SceneName.Evolution);
			mShopButtonUI.mReleased += () => LoadScene(SceneName.Shop);
			mItemListButtonUI.mReleased += () => LoadScene(SceneName.ItemList);
			mTeamInfoButtonUI.mReleased += () => LoadScene(SceneName.TeamInfo);
			// The static flag is set before the load so the TeamInfo scene starts with it set; the
			// plain TeamInfo button above leaves it as it is.
			mFutureButtonUI.mReleased += () => {
				TeamInfoScene.IsFuture = true;
				LoadScene(SceneName.TeamInfo);
			};
			// No scene change; it only shows an OK dialog built from two system texts.
			mLegendNineButtonUI.mReleased += () => {
				OkDialogUI.Open(SYSTEM_TEXT_ID.Menu_LegendNineCommingSoonTitle.ToText(),
				                SYSTEM_TEXT_ID.Menu_LegendNineCommingSoonText.ToText());
			};
			mScheduleButtonUI.mReleased += () => LoadScene(SceneName.Schedule);
			mRankingButtonUI.mReleased += () => LoadScene(SceneName.Ranking);
			mPersonalTitleButtonUI.mReleased += () => LoadScene(SceneName.PersonalTitle);
			mPersonalRecordButtonUI.mReleased += () => LoadScene(SceneName.PersonalRecord);
			mWbcCButtonUI.mReleased += () => LoadScene(SceneName.WBC);
			mNoticeButtonUI.mReleased += () => WebViewDialog.OpenNotice();
			mOptionButtonUI.mReleased += () => LoadScene(SceneName.Option);
			mHelpButtonUI.mReleased += () => LoadScene(SceneName.Help);
			mContactButtonUI.mReleased += () => LoadScene(SceneName.Contact);
			mPilicyButtonUI.mReleased += () => PolicyDialogUI.Open();

			// Runs at the start of every opening, so the badge follows the unread state at that
			// moment rather than at Awake.
			mStartedOpen += () => mContactNewNotificationUi.SetActive(SakashoManager.ExistNewSupportMail);
		}

		/// <summary>
		/// 決定可能状態を Func で追加。
		/// </summary>
		private void SetCanReleasedEvent()
		{
			// One predicate is shared by every button: it is false while the web view is open, or
			// while the policy dialog is open or getting ready.
			Func<bool> canRelease = () => {
				return
					// WebView が開いていない。
					WebViewDialog.IsClosedOrNull
					// プライバシーポリシー系が開いていない。
					&& PolicyDialogUI.IsClosedOrNull && !PolicyDialogUI.IsReady;
			};

			mCloseButtonUI.mCanRelease += canRelease;
			mAdditionButtonUI.mCanRelease += canRelease;
			mOrderSettingsButtonUI.mCanRelease += canRelease;
			mMemberListButtonUI.mCanRelease += canRelease;
			mWarehouseButtonUI.mCanRelease += canRelease;
			mEvolutionButtonUI.mCanRelease += canRelease;
			mShopButtonUI.mCanRelease += canRelease;
			mItemListButtonUI.mCanRelease += canRelease;
			mTeamInfoButtonUI.mCanRelease += canRelease;
			mFutureButtonUI.mCanRelease += canRelease;
			mLegendNineButtonUI.mCanRelease += canRelease;
			mScheduleButtonUI.mCanRelease += canRelease;
			mRankingButtonUI.mCanRelease += canRelease;
			mPersonalTitleButtonUI.mCanRelease += canRelease;
			mPersonalRecordButtonUI.mCanRelease += canRelease;
			mWbcCButtonUI.mCanRelease += canRelease;
			mNoticeButtonUI.mCanRelease += canRelease;
			mOptionButtonUI.mCanRelease += canRelease;
			mHelpButtonUI.mCanRelease += canRelease;
			mContactButtonUI.mCanRelease += canRelease;
			mPilicyButtonUI.mCanRelease += canRelease;
		}

		/// <summary>
		/// 開く
		/// </summary>
		/// <param name="onReleased">決定された時に開始直後に呼ぶアクション</param>
		public void Open(Action<Action> onReleased = null)
		{
			// A second Open while open or opened does nothing, so the callback and greyout from
			// the first call are kept.
			if (IsOpen || IsOpened)
				return;

			mReleased = onReleased;

			// Recomputed on each opening: WBC is greyed out when no WBC character exists, and
			// personal title is greyed out until the season is off.
			mWbcCButtonUI.SetGrayoutInChildren(!MngTownCharaInfo.ExistWbcChara);
			mPersonalTitleButtonUI.SetGrayoutInChildren(!MngSeasonTimer.IsSeasonOff);

			base.Open();
		}

		/// <summary>
		/// 強制的に閉じる
		/// </summary>
		public static void CloseForce(Action onClosed = null)
		{
			// When the menu isn't opened, onClosed is run directly instead of being passed to
			// Close.
			if (!mInstance.IsOpened)
			{
				onClosed.Call();
				return;
			}

			mInstance.Close(onClosed);
		}

		/// <summary>
		/// 指定シーン名へ遷移する
		/// </summary>
		/// <param name="sceneName">シーン名</param>
		private void LoadScene(string sceneName)
		{
			// A null or empty name returns without fading or closing, so the menu stays open.
			if (sceneName.IsNullOrEmpty())
				return;

			// The menu is closed in the same step that starts the fade, so it closes only once a
			// load actually begins.
			var load = new Action(() =>
			{
				LoadingManager.StartWhiteFadeOutMoveTo(sceneName);
				CompleteClose();
			});

			if (mReleased == null)
			{
				load();
				return;
			}

			// The caller decides when to load by invoking the continuation, for example after its
			// own dialog. If it never calls it, no scene loads and the menu stays open. Clearing
			// mReleased first means a later LoadScene in this opening loads at once.
			mReleased.Call(() =>
			{
				mReleased = null;
				load();
			});
		}
	}
}
