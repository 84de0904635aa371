/*
 * Runs after CreateUIState to finish the My Page setup. It sets the month banner sprite and the
 * mission, present and notice button counts. It then subscribes these to the season timer,
 * mission, present-box, retirement and event-resume notifications, and moves the scene to
 * CREATE_TRANSITION. OnDestroy removes the named-method subscriptions added here. Season-switch
 * notices queue a retirement task on EventManager, and that task blocks the button release checks
 * until it ends.
 */
namespace Selsatia.Scenes.MyPage2
{
	using Selsatia.Common;
	using Selsatia.Common.Users;
	using Selsatia.Scenes.Retirement;
	using SydeRel;

	/// <summary>
	/// 残りのUI生成を行うステート.
	/// </summary>
	public class CreateOtherUIState : Systems.BaseState<MyPageScene>
	{
		public override void OnBegin() {
			// The banner and counts are drawn once now. After that, only the subscribed change
			// notifications refresh them.
			CreateMonthIconUI();
			CreateCharacterIcon();

			// ミッション一覧内容変更を通知
			MngMissionData.mChanged += CreateCharacterIcon;

			// プレゼント情報内容変更を通知
			MngPresentBoxData.mChanged += CreateCharacterIcon;

			// シーズン切り替え通知
			MngSeasonTimer.mSeasonSwitch += StartRetirementEffect;

			// シーズン切り替わり演出通知
			MngRetirementInfo.mSeasonSwitch += StartRetirementEffect;

			// The state change comes last, after every subscription is in place, so no change
			// notice is missed during the transition.
			That.SetState(MyPageState.CREATE_TRANSITION);
		}

		/// <summary>
		/// 月バナーUIを作成する.
		/// </summary>
		private void CreateMonthIconUI() {
			// キャンプモード起動イベントからの通知を受け取る
			MngSeasonTimer.mChangedSeasonDelimter += ChangeMonthIconSprite;

			// シーズンオフイベントからの通知を受け取る
			MngSeasonTimer.mSeasonOff += ChangeMonthIconSprite;

			// イベント再開時
			EventManager.mResume += OnResume;

			// UIのspriteNameを設定
			ChangeMonthIconSpriteImmediate();
		}

		/// <summary>
		/// スプライト名を即座に変更.
		/// </summary>
		private void OnResume() {
			// After an event resumes, the sprite is set without animation.
			// ChangeMonthIconSpriteImmediate still skips this while the tutorial has not ended.
			ChangeMonthIconSpriteImmediate();
		}

		/// <summary>
		/// スプライト名を即座に変更.
		/// </summary>
		private void ChangeMonthIconSpriteImmediate() {
			// チュートリアルが実行中か見る
			if(MngTutorialInfo.IsEnd == false) // 実行中なら,何もしない
				return;

			// シーズンセット
			That.MonthIconUI.SetSpriteNameImmediate(MngSeasonTimer.MonthIconSpriteName);
		}

		/// <summary>
		/// スプライト名を変更.
		/// </summary>
		private void ChangeMonthIconSprite() {
			// シーズンセット
			That.MonthIconUI.SetSpriteName(MngSeasonTimer.MonthIconSpriteName);
		}


		/// <summary>
		/// キャラクターアイコンを作成する.
		/// </summary>
		private void CreateCharacterIcon() {
			// ミッションUIコールバック登録
			That.MissionButtonUI.mCanRelease += () => {
				// イベント起動中はタッチ不可
				if(EventManager.IsExistTask())
					return false;

				// マイページシーン後方ならタッチ不可
				return MyPageScene.IsTopState;
			};

			// プレゼントボックスコールバック登録
			That.PresentBoxButtonUI.mCanRelease += () => {
				// This uses the same rule as the mission button: touch is refused while an event
				// task runs, and otherwise allowed only when My Page is the top state.
				if(EventManager.IsExistTask())
					return false;
				return MyPageScene.IsTopState;
			};

			// ニュース通知UIコールバック登録
			That.NoticeButtonUI.mCanRelease += () => {
				if(EventManager.IsExistTask())
					return false;
				return MyPageScene.IsTopState;
			};

			// クリア済みミッション数を設定
			var missionCount = MngMissionData.ValidList.GetClearCount();
			That.MissionButtonUI.SetCount(missionCount);

			// 未受取プレゼント数を設定
			var count = MngPresentBoxData.NonReceiveCount;
			// NonReceiveCount is cast to uint because SetCount takes an unsigned count.
			That.PresentBoxButtonUI.SetCount((uint)count);

			// ニュース通知仮情報
			That.NoticeButtonUI.SetCount(0);
		}

		/// <summary>
		/// 引退演出を開始する.
		/// </summary>
		private void StartRetirementEffect() {
			// 引退ごとのシーズンスイッチ時
			EventManager.AddTask(SceneName.MyPage, "StartRetirementEffect", (onEnded) => {
				// シーズン移行中かチェックする
				MngRetirementInfo.SendGetSwitchSeason(() => {
					// サーバでシーズンが切り替わっていなければ
					if(MngRetirementInfo.IsServerSwitchSeason == false) {
						// 終了通知
						onEnded.Call();
						// The early return keeps the dialog from opening. onEnded has already
						// closed the task, so calling it a second time would end the task twice.
						return;
					}

					// 引退演出が終了したら
					RetirementScene.mComplated = () => {
						// 終了通知
						onEnded.Call();
					};

					// ダイアログを表示
					OkDialogUI.Open(
						SYSTEM_TEXT_ID.Retirement_Confirm_MyPage_Title,
						SYSTEM_TEXT_ID.Retirement_Confirm_MyPage_Message,
						() => {
							// しばらくお待ちくださいUI生成
							CommonLoadingUI.Start();
							// フェードパネル生成
							LoadingManager.StartFadeOutTransition(SceneName.Retirement);
						}

					);
				});
			});
		}

		/// <summary>
		/// 破棄処理.
		/// </summary>
		protected override void OnDestroy() {
			// ミッション一覧内容変更を通知
			MngMissionData.mChanged -= CreateCharacterIcon;

			// プレゼント情報内容変更を通知
			MngPresentBoxData.mChanged -= CreateCharacterIcon;

			// キャンプモード起動イベントからの通知を解除
			MngSeasonTimer.mChangedSeasonDelimter -= ChangeMonthIconSprite;

			// シーズンオフイベントからの通知を解除
			MngSeasonTimer.mSeasonOff -= ChangeMonthIconSprite;

			// シーズン切り替え通知
			MngSeasonTimer.mSeasonSwitch -= StartRetirementEffect;

			// シーズン切り替わり演出通知
			MngRetirementInfo.mSeasonSwitch -= StartRetirementEffect;

			// イベント再開時
			EventManager.mResume -= OnResume;
		}
	}
}
