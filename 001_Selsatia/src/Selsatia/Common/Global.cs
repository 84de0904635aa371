/*
 * Holds the app-wide singleton that registers every data manager and drives boot and login.
 * StartUp chains core init, the tap effect, option data, loading the Global scene, the top UI,
 * login and the tutorial. LogIn runs the Sakasho login, then GameLogin, whose SyncTask steps load
 * caches and master data, log in to the game server and fetch server state before setting the
 * login flag. Two static flags gate OnUpdate: IsCreatedStartUp enables the network, bundle, sound
 * and WebSocket updates, and the login flag enables the timer and stamina updates. InitTimer
 * attaches the season-change handlers.
 */
using UnityEngine;
using System;
using Network.FileAccess;
using Selsatia.Scenes.TopUI;
using Selsatia.Scenes.CommonTapEffect;
using Selsatia.Common.Users;
using Selsatia.Data;
using SydeRel;
using Selsatia.WebSocket;
using Selsatia.Common.CutEvent;

namespace Selsatia.Common {
	/// <summary>
	/// どこでも使うイベントを行うクラス
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class Global : CachableMonoBehaviour {

		#region Private Property

		// シングルトン
		private static Global mInstance = null;

		// 復帰イベント登録済みフラグ
		private static bool mIsResumeEventRegistered = false;
		#endregion

		#region Property

		/// <summary>
		/// カットインニュースUI.
		/// </summary>
		[SerializeField]
		private CutEventNewsUi mCutEventNewsUi = null;


		/// <summary>
		/// 背景のUV値
		/// </summary>
		/// <value>The background uv.</value>
		public static Vector2 BackgroundUV {
			// Static, so the value outlives the Global object; Init resets it to zero.
			get;
			set;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is created start up.
		/// </summary>
		/// <value><c>true</c> if this instance is created start up; otherwise, <c>false</c>.</value>
		public static bool IsCreatedStartUp {
			// Set by StartUp and cleared only by Dispose. While true, StartUp completes at once
			// and OnUpdate runs the heartbeat, bundle, sound and WebSocket updates.
			get;
			set;
		}

		#endregion

		#region Public Method

		/// <summary>
		/// 初期化する
		/// </summary>
		public static void Init() {
			// This public overload takes no callback; the private Init(Action) overload is a
			// different method, run as StartUp's first step.
			BackgroundUV = Vector2.zero;
		}

		#endregion

		#region MonoBehavior Method

		/// <summary>
		/// 生成時に呼ばれる
		/// </summary>
		void Awake() {

			// デバッグメニュー接続中はゲームスピード変更しない
			if (!Scenes.DebugMenu.DebugMenuScene.IsActiveRemoteControl) {
				// When the remote debug menu is connected, its game speed is kept and timeScale is
				// left untouched.
				UnityEngine.Time.timeScale = 1f;
			}

			#region カットインシーン

			// The serialized news UI is handed to CutEventNewsManager here; InitTimer's handlers
			// and GameLogin's load step later use that manager.
			CutEventNewsManager.SetInstance(mCutEventNewsUi);
			MasterDataManager.LoadLocalAll();
			InitProtocolData();

			MngGameEventInfo.RegisterNotify();
			MngSeasonTimer.RegisterNotify();
			MngServerInfo.RegisterNotify();
			MngPresentBoxData.RegisterNotify();
			MngMissionData.RegisterNotify();
			MngDepotMemberData.RegisterNotify();
			MngMemberData.RegisterNotify();
			MngTeamDetailData.RegisterNotify();
			MngItemData.RegisterNotify();
			MngStamina.RegisterNotify();
			MngPlayerInfo.RegisterNotify();
			MngTutorialInfo.RegisterNotify();
			MngAllMemberInfoList.RegisterNotify();
			MngGachaInfo.RegisterNotify();
			MngTownCharaEventInfo.RegisterNotify();
			MngMyTownData.RegisterNotify();
			MngTownCharaInfo.RegisterNotify();
			MngMemberRecordInfo.RegisterNotify();
			MngGroupAllMemberData.RegisterNotify();
			MngSeasonRewardPersonalData.RegisterNotify();
			MngNewTeamResultData.RegisterNotify();
			MngSeasonRankingData.RegisterNotify();
			MngEquipData.RegisterNotify();
			MngSeasonRecordData.RegisterNotify();
			MngDraftPoint.RegisterNotify();
			MngGameMoney.RegisterNotify();
			MngGroupTeamData.RegisterNotify();
			MngRoundData.RegisterNotify();
			WbcInfo.RegisterNotify();
			LoginBonusInfo.RegisterNotify();
			BurstEventManager.RegisterNotify();
			MngSugorokuInfo.RegisterNotify();
			GMTalkManager.EntryCheckClearMission();
			GMRankManager.RegisterNotify();
			MngNotificationData.RegisterNotify();
			MngErrorNotify.RegisterNotify();
			MngDigestGroupInfo.RegisterNotify();
			MngDigestGroupResultInfo.RegisterNotify();
			MngPushNotificationInfo.RegisterNotify();
			MngRetirementInfo.RegisterNotify();
			#endregion

			Protocol.RegisterNotify();
			UILoopAlpha.Play();
            UILoopMove.Play();
            UILoopScale.Play();
            UILoopShake.Play();
            UIRangeEffectAnim.Play();
            UILoopScaleQuick.Play();
            UILoopAlphaQuick.Play();
            UITensionIcon.PlayAll();
            MemberPlateEffectUI.Play();
            NewMemberImageUI.Play();
            UILoopAlphaInterval.Play();
            Scenes.MyPage2.RangeEffect.ParamUI.Play();
            Scenes.Sugoroku.ParamExpUI.Play();

			// インスタンスを登録しとく
			mInstance = this;
			// mInstance is assigned only after every registration above has finished, so Load
			// treats Global as present only once Awake has completed.
			gameObject.DontDestroyOnLoad();
		}

		/// <summary>
		/// シーズンイベントの登録を行う.
		/// </summary>
		private static void RegisterSeasonEvent() {

			// シーズン情報クラス.
			MngSeasonRewardPersonalData.RegisterSeasonEvent();
			// チーム情報クラス.
			MngSeasonRecordData.RegisterSeasonEvent();
			// シーズンランキング情報クラス.
			MngSeasonRankingData.RegisterSeasonEvent();
		}

		/// <summary>
		/// 開始時
		/// </summary>
		void Start() {
			SelsatiaUtils.ApplyTargetFrameRate();
		}

		/// <summary>
		/// アプリケーションが一時停止関係の変化を受け取ったときに呼ばれるメソッド
		/// </summary>
		void OnApplicationPause(bool isPause) {

			// ゲームのログインが終わってないなら抜ける
			if (!GameData.ProtocolData.IsLoginGameServer) {
				// Before GameLogin's last step sets IsLoginGameServer, pausing and resuming do
				// nothing here, so no notifications are reserved during boot.
				return;
			}

			if (isPause) //(ﾟдﾟ)ﾊｯ!プッシュ通知設定
			{
				// Cancelling before reserving keeps only one set of reserved notifications while
				// the app is in the background.
				MngPushNotificationInfo.CancelNotification();
				MngPushNotificationInfo.ReserveNotification();
				// IsResume marks that a pause was seen; the resume branch below does its work only
				// when this flag is set.
				EventManager.IsResume = true;
			} else {
				// Reserved notifications are cancelled on every return to the foreground, even
				// when the rest of the resume work is skipped.
				MngPushNotificationInfo.CancelNotification();
				if (!EventManager.IsResume) {
					return;
				}
				// URLスキーム情報を保存
				GameData.CacheData.SaveUrlScheme();
				// チュートリアルが終わっていなければ無視する
				if (!MngTutorialInfo.IsEnd) {
					// Clearing the flag here means a later resume does no work until another pause
					// has been seen.
					EventManager.IsResume = false;
					return;
				}
				// サーバー情報の取得
				MngServerInfo.Send(false, () => {

					// 回復の開始を行うようにしておく(すでに開始されていればほぼ二重起動はしない)
					MngStamina.StartRecover();

					// IsResume stays true until the server reply arrives, and mResume handlers run
					// only after fresh server info is in.
					EventManager.IsResume = false;
					EventManager.mResume.Call();

				});
			}
		}

		/// <summary>
		/// 削除時
		/// </summary>
		void OnDestroy() {
			// The WebSocket is initialized in OnLoginGameSever after the game-server login step,
			// and is disconnected when this object goes away.
			WebSocketManager.Disconnect();

			// フロント画面の後始末
			FrontDialogUI.Clear();
			FrontUI.Clear();
		}

		#endregion

		#region Static Method

		/// <summary>
		/// ログイン
		/// </summary>
		/// <param name="onComplete">ログイン完了時に呼ばれる</param>
		public static void LogIn(Action onComplete = null) {
			// The error callback is an empty lambda, so on a Sakasho error nothing here reacts and
			// onComplete is reached only through GameLogin.
			SakashoLogin(() => {

				// ゲームログイン
				GameLogin(onComplete);
			}, () => { });
		}

		/// <summary>
		/// Sakashoのログイン処理を行う.
		/// </summary>
		/// <param name="onCompleted">完了コールバック.</param>
		/// <param name="onError">エラー時コールバック.</param>
		public static void SakashoLogin(Action onCompleted = null, Action onError = null) {
			var onCompleteSuccess = new Action(() => {
				// The Sakasho player id is stored here, and GameLogin reads it back from
				// ConfigManager as the platform id.
				ConfigManager.Instance.PlarformID = SakashoManager.PlayerId;

				onCompleted.Call();
			});
			var task = new SingleTask { IsLog = true };

			task.Add("Sakasho Init", onEnded => SakashoManager.Init(onEnded, onError));
			// GetPlayerStatus gets onCompleteSuccess as its first callback instead of onEnded, so
			// that path finishes the login directly. Its second callback, onEnded, moves the chain
			// on to CreatePlayer.
			task.Add("Sakaho GetPlayerStatus", onEnded => SakashoManager.GetPlayerStatus(onCompleteSuccess, onEnded));
			task.Add("Sakasho CreatePlayer", onEnded => SakashoManager.CreatePlayer(onEnded, onError));

			// 実行
			task.Play(onCompleteSuccess);
		}

		/// <summary>
		/// ゲームのログイン処理を行う
		/// </summary>
		/// <param name="onComplete">ログイン完了時に呼ばれる</param>
		static void GameLogin(Action onComplete = null) {

			// プラットフォームIDの取得
			var local_id = ConfigManager.Instance.PlarformID;

			// タスク登録
			string gameLoginTag = "Global.GameLogin";
			DebugStopWatch.Start(gameLoginTag);
			// Tasks left under TaskType.GLOBAL from an earlier call are removed first, so a
			// repeated login does not queue the steps twice.
			SyncTask.RemoveAll(TaskType.GLOBAL);
			SyncTask.Add(TaskType.GLOBAL, "アプリケーションキャッシュ読み込み", onEnded => Talvorix.Application.Cache.ApplicationCache.Init(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "キャッシュデータ読み込み", onEnded => GameData.CacheData.Init(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "マスターデータ読み込み", onEnded => MasterDataManager.LoadAll(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "サウンド読み込み", SoundManager.LoadOnMemory);
			SyncTask.Add(TaskType.GLOBAL, "UI初期化", (onEnded) => InitUI(onEnded));
			// Both the success and the error-code callback call OnLoginGameSever and onEnded, so
			// the chain goes on even when the login request returns an error code.
			SyncTask.Add(TaskType.GLOBAL, "ゲームサーバログイン", onEnded => MngLogInInfo.Send(
				() => {
					OnLoginGameSever();
					onEnded();
				},
				(code) => {
					OnLoginGameSever();
					onEnded();
				}
			));
			// The true argument differs from the resume path in OnApplicationPause, which sends
			// false; stamina recovery starts only after server time has arrived.
			SyncTask.Add(TaskType.GLOBAL, "サーバー時間取得", onEnded => MngServerInfo.Send(true, () => {

				// 回復の開始
				MngStamina.StartRecover();
				onEnded.Call();
			}));
            SyncTask.Add(TaskType.GLOBAL, "プレイヤー情報取得", onEnded => MngPlayerInfo.SendNew(onEnded));
            // InitTimer calls its callback at its end, so onEnded is signaled before
            // MngSeasonTimer.InitTask runs in the same lambda.
            SyncTask.Add(TaskType.GLOBAL, "初期読み込み情報取得", onEnded => MngLoadInfo.Send(() => {

				// タイマー情報初期化
				InitTimer(onEnded);
				// InitTimer runs before InitTask so the season handlers are attached first. The
				// resume handler is attached only on the first call of InitTimer.
				MngSeasonTimer.InitTask();
			}));
			SyncTask.Add(TaskType.GLOBAL, "Sakashoデータ全取得", onEnded => SakashoManager.LoadAll(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "ドラフト開始情報取得", onEnded => MngDraftStartInfo.SendSync(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "次のスケジュール情報取得", onEnded => MngNextScheduleInfo.Send(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "選手情報取得", onEnded => MngAllMemberInfoList.Send(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "カットインマネージャー読み込み", onEnded => CutEventNewsManager.Load(onEnded));
			SyncTask.Add(TaskType.GLOBAL, "ドラフト結果期間アナウンスのキャッシュをクリア", onEnded => {
				// The saved draft-end announcement flag is reset to false unless the draft is in
				// its RESULT stage.
				if (MngSeasonTimer.DraftStatus != DRAFT_PROGRESS_STATUS.RESULT) {
					GameData.CacheData.Save(CacheDataType.DRAFT_END_ANNOUNCE_SAVE_KEY, false);
				}
				onEnded.Call();
			});
			SyncTask.Add(TaskType.GLOBAL, "ログイン完了フラグ変更", onEnded => {

				// ログイン完了
				GameData.ProtocolData.IsLoginGameServer = true;
				// This is the last step: IsLoginGameServer now lets OnUpdate run the server and
				// season updates and lets OnApplicationPause act. onComplete is called before this
				// step's own onEnded.
				BootChecker.IsLoaded = true;
				onComplete.Call();
				onEnded.Call();
				DebugStopWatch.Stop(gameLoginTag);
			});

			// 実行
			SyncTask.Play(TaskType.GLOBAL);
		}

		/// <summary>
		/// ProtocolのプロトコルデータのInitメソッドを呼ぶ
		/// </summary>
		private void InitProtocolData() {
			// Each protocol data manager's Init is called from Awake before the RegisterNotify
			// calls there.
			MngBetInfoList.Init();
			MngGameMoney.Init();
			MngGroupInfo.Init();
			MngLoadInfo.Init();
			MngTeamDetailData.Init();
			MngNextScheduleInfo.Init();
			MngOrderInfo.Init();
			MngPlayerInfo.Init();
			MngStamina.Init();
			MngTutorialInfo.Init();
			MngWorldInfo.Init();
			MngDraftLockInfo.Init();
			MngDraftMemberList.Init();
			MngDraftPoint.Init();
			MngDraftStartInfo.Init();
			MngItemBuyInfo.Init();
			MngItemData.Init();
			MngMemberBuffInfo.Init();
			MngMatchingInfo.Init();
			MngDraftNewsInfo.Init();
			MngOpponentResultInfo.Init();
			MngRoundData.Init();
			MngServerInfo.Init();
			MngShopLineupInfo.Init();
			MngSugorokuInfo.Init();
			MngTeamSnapInfo.Init();
			MngTopicsInfo.Init();
			MngMyTownData.Init();
			MngTownCharaInfo.Init();
			MngTownCharaEventInfo.Init();
			MngDigestInfo.Init();
			MngGachaInfo.Init();
			MngMissionData.Init();
			MngMemberData.Init();
			MngDepotMemberData.Init();
			MngSeasonRewardPersonalData.Init();
			MngMemberRecordInfo.Init();
			MngGroupAllMemberData.Init();
			MngNewTeamResultData.Init();
			MngSeasonRankingData.Init();
			MngEquipData.Init();
			MngSeasonRecordData.Init();
			MngGroupTeamData.Init();
			MngDigestGroupInfo.Init();
			MngDigestGroupResultInfo.Init();
			MngLogInInfo.Init();
			MngNotificationData.Init();
		}

		/// <summary>
		/// UIを初期化する
		/// </summary>
		/// <param name="OnInit">完了時に呼ばれる</param>
		private static void InitUI(Action OnInit) {
			// The three UI creations are added to one MultiTask, and OnInit is passed to Play as
			// its completion callback.
			var task = new MultiTask();

			// 球場レベルアップエフェクト
			task.Add(OnEnded => StadiumLevelUpEffectUI.Create(OnEnded));

			// 選手獲得演出
			task.Add(OnEnded => MemberAcquiredUI.Init(OnEnded));

			// 強化エフェクト
			task.Add(OnEnded => TeamRankUpEffect.Create(OnEnded));

			// 実行
			task.Play(OnInit);
		}

		/// <summary>
		/// ゲームサーバへのログインが成功した
		/// </summary>
		private static void OnLoginGameSever() {
			// Runs on both outcomes of the game-server login request, so the WebSocket is set up
			// even after an error code.
			WebSocketManager.Init();
		}

		/// <summary>
		/// タイマー情報を初期化する
		/// </summary>
		private static void InitTimer(Action onEnded = null) {

			// シーズンイベントの登録
			RegisterSeasonEvent();

			// シーズンスタート
			MngSeasonTimer.mSeasonStart += () => {
				// InitTimer adds handlers with +=, so every call adds another copy of each season
				// handler below; only the resume handler further down is guarded.
				MngPlayerInfo.SendSyncNew(true);
			};

			// シーズンオフ
			MngSeasonTimer.mSeasonOff += () => {
				MngPlayerInfo.SendSyncNew(true);
			};

			// ゲーム終了
			MngSeasonTimer.mGameEnd += () => {
				MngPlayerInfo.SendSyncNew(true);
			};

			// ドラフト終了時間1週間前
			MngSeasonTimer.mDraftLastSpart += () => {
				if (LoadSceneManager.CurrentSceneName != SceneName.Title) {
					// The cut-in news opens only outside the title scene.
					CutEventNewsManager.Open("10000");
				}
			};

			// シーズンスタート
			MngSeasonTimer.mSeasonStart += () => {
				MngRoundData.SendGetAfterMatchData();
			};

			// シーズンオフ
			MngSeasonTimer.mSeasonOff += () => {
				MngRoundData.SendGetAfterMatchData();
			};

			// ゲーム終了
			MngSeasonTimer.mGameEnd += () => {
				MngRoundData.SendGetAfterMatchData();
			};

			// シーズンスタート
			MngSeasonTimer.mSeasonStart += () => {
				MngNextScheduleInfo.Send();
			};

			// シーズンスタート
			MngSeasonTimer.mSeasonStart += () => {
				MngDraftStartInfo.SendSync();
			};

			// シーズン終わり
			MngSeasonTimer.mSeasonOff += () => {

				// 選手バフをクリア
				MngMemberBuffInfo.Clear();
			};

			// 年度切り替え
			MngSeasonTimer.mChangedSeasonDelimter += () => {

				// 選手のバフをクリア
				MngMemberBuffInfo.Clear();
			};

			// ゲーム終了
			MngSeasonTimer.mGameEndWithDelimiterType += month => {

				// リーグマッチングを開始
				MatchingManager.Start(month);
			};

			// シーズンオフ
			MngSeasonTimer.mSeasonOff += () => {

				// リーグマッチングを開始
				MatchingManager.Start(SEASON_DELIMITER_TYPE.SEASON_OFF);
			};

			// シーズンスタート
			MngSeasonTimer.mSeasonStart += () => {

				// リーグマッチングの遅延開始
				MatchingManager.Init();
			};

			// シーズンスタート
			MngSeasonTimer.mSeasonStart += () => {

				// すれ違いマッチングを開始
				MatchingCheckManager.Send(1);
			};


			// 年度切り替え
			MngSeasonTimer.mChangedSeasonDelimter += () => {

				// Sakashoのサポートメールを取得
				SakashoManager.GetSupportMails();
			};

			// シーズンオフ
			MngSeasonTimer.mSeasonOff += () => {

				// NEWを計算
				MngTopicsInfo.SaveSesonOffNewArrival();
			};

			// ドラフト開始
			MngSeasonTimer.mDraftStart += () => {

				// 終了
				GameData.CacheData.Save(CacheDataType.DRAFT_END_ANNOUNCE_SAVE_KEY, false);
			};

			// ドラフト終了
			MngSeasonTimer.mDraftEnd += () => {

				// 終了
				GameData.CacheData.Save(CacheDataType.DRAFT_END_ANNOUNCE_SAVE_KEY, false);
			};

			// ゲーム終了
			MngSeasonTimer.mGameEnd += () => {

				// 町イベント取得
				MngMyTownData.SendGetPoolBuildingDataList();
			};

			// アプリ復帰 (登録済みであれば再登録しない)
			if (!mIsResumeEventRegistered) {
				// The guard flag is static and Dispose does not clear it, so after a teardown and
				// a new login the resume handler is not added again.
				mIsResumeEventRegistered = true;
				EventManager.mResume += () => {

					// 町イベント取得
					MngMyTownData.SendGetPoolBuildingDataList();
				};
			}

			#region シーズンニュース

			// ゲームスタート
			MngSeasonTimer.mSeasonStart += () => {

				// ゲームオープニング時のカットインを表示
				SEASON_DELIMITER_TYPE.MONTH_3_4.OpenCutEventNews();
			};

			// シーズン終了
			MngSeasonTimer.mGameEndWithDelimiterType += month => {

				// 次のシーズン区切りを取得
				SEASON_DELIMITER_TYPE nextMonth = month.ToNextSeasonDelimiterType();
				// カットインを表示する
				nextMonth.OpenCutEventNews();

				// 選手のシーズン紹介を始める
				if (!nextMonth.ContainsAny(new[] { SEASON_DELIMITER_TYPE.MONTH_3_4, SEASON_DELIMITER_TYPE.SEASON_OFF })) {
					// The season introduction is queued for every next period except
					// MONTH_3_4 and SEASON_OFF. The quiet season gets its own task
					// from the mSeasonOff handler below.
					EventManager.AddTask("MngSeasonTimer", month.ToMonthText(), onEnded => {
						// nextMonth is captured by the closure, so the queued task uses the period
						// computed when the game-end event fired, not a later one.
						GMTalkManager.Entry(nextMonth);
						onEnded.Call();
					});
				}
			};

			// シーズンオフ
			MngSeasonTimer.mSeasonOff += () => {

				// オフシーズンオープニング
				SEASON_DELIMITER_TYPE.SEASON_OFF.OpenCutEventNews();

				// シーズン終わりでのシーズン紹介
				EventManager.AddTask("MngSeasonTimer", "mSeasonOff", onEnded => {
					// The off-season introduction is queued here because the game-end handler
					// above skips SEASON_OFF.
					GMTalkManager.Entry(SEASON_DELIMITER_TYPE.SEASON_OFF);
					onEnded.Call();
				});
			};

			#endregion

			// シーズンスタートでドラフトの最新情報のクリアを行う
			MngSeasonTimer.mSeasonStart += MngDraftNewsInfo.ClearInfoList;

			// シーズンスタートで選手情報リストを取得する
			MngSeasonTimer.mSeasonStart += () => MngAllMemberInfoList.Send();

			// シーズン入れ替わり時に、引退情報リストを取得する
			MngSeasonTimer.mSeasonSwitch += () => {
				// Unlike the other events above, mSeasonSwitch gets only this one handler.
				MngRetirementInfo.SeasonSwitch();
			};

			// Runs after every handler is attached, which lets GameLogin's chain move on.
			onEnded.Call();
		}

		/// <summary>
		/// ロードする
		/// </summary>
		/// <param name="onComplete">完了時に呼ばれる</param>
		public static void Load(Action onComplete = null) {

			// 生成済であったら終了
			if (mInstance != null) {
				// mInstance is set only at the end of Awake and cleared by Dispose, so a second
				// Load skips loading the scene again.
				onComplete.Call();
				return;
			}

			// シーンのロード
			LoadSceneManager.LoadLevelAdditive(SceneName.Global, onComplete);
		}

		/// <summary>
		/// シングルトンの初期化を行う
		/// </summary>
		/// <param name="onComplete">初期化完了時に呼ばれる</param>
		private static void Init(Action onComplete = null) {
			// プロトコルの初期化
			Protocol.Init();

			// CSoundManagerの初期化
			CSoundManager.Create();
			// Called after CSoundManager.Create, before the completion callback.
			SoundManager.Init();

			onComplete.Call();
		}

		/// <summary>
		/// 起動を行う
		/// </summary>
		/// <param name="isInitAssetBundle">アセットバンドルの初期化を行う場合はtrue</param>
		/// <param name="onComplete">起動完了時に呼ばれる</param>
		public static void StartUp(bool isInitAssetBundle, Action onComplete = null) {

			// 一度ならだたら終了する
			if (IsCreatedStartUp) {
				// The flag is set partway through the chain below, so a call made while the later
				// steps are still running also returns here at once.
				onComplete.Call();
				return;
			}

			var task = new SingleTask();

			task.Add(onEnded => Init(onEnded));
			task.Add(onEnded => CommonTapEffectScene.Create(onEnded));
			task.Add(onEnded => CreateDebugMenu(onEnded));
			task.Add(onEnded => {
				// The flag is set before the option data, the Global scene and the login are
				// loaded, so OnUpdate's network and sound updates start during those steps.
				Global.IsCreatedStartUp = true;
				onEnded.Call();
			});

			task.Add(MngExplainCutInData.LoadAll);
			task.Add(MngOptionData.LoadAll);

			// Load brings in the Global scene, whose Awake registers the managers that LogIn's
			// steps rely on.
			task.Add(onEnded => Load(onEnded));
			task.Add(onEnded => TopUIScene.Load(onEnded));
			task.Add(onEnded => LogIn(onEnded));
			task.Add(onEnded => SkipTutorial(onEnded));

			// 実行
			task.Play(onComplete);
		}

		/// <summary>
		/// チュートリアルをスキップする
		/// </summary>
		/// <param name="onComplete">完了時に呼ばれる</param>
		private static void SkipTutorial(Action onComplete = null) {

			// チュートリアルが終了していたら終了
			if (MngTutorialInfo.IsEnd) {
				// With the tutorial already finished, neither StartTutorial nor the
				// push-notification request runs.
				onComplete.Call();
				return;
			}

			MngTutorialInfo.StartTutorial(() => {

				// プッシュ通知の許可を求める
				SakashoManager.PushNotification.AcceptPushNotification(() => { }, () => { });

				// The push-permission request is given empty callbacks, and onComplete is called
				// right after it without waiting for them.
				onComplete.Call();
			});
		}

		/// <summary>
		/// 更新
		/// </summary>
		public static void OnUpdate() {

			// 通信開始の基準（同時に来た時に通信中を消しそうになるので）
			bool isSyncNetwork = !Protocol.Sync.IsEmptySendList || SakashoManager.IsSync || !Protocol.Async.IsEmptySendList;
			// isSyncNetwork also counts the async send list, while isSyncListWait counts only the
			// sync list and Sakasho, so async traffic shows up in the first value but not the
			// second.
			bool isSyncListWait = !Protocol.Sync.IsEmptySendList || SakashoManager.IsSync;
			// SyncUI is updated on every call, before either flag check, so the sync indicator
			// works during boot too.
			SyncUI.Update(isSyncNetwork, isSyncListWait);

			// 生成末でなければ抜ける
			if (Global.IsCreatedStartUp) {

				// 通信の更新
				Protocol.Heartbeat();

				// バンドルの更新
				AssetBundleAccesor.Update();

				// サウンド更新
				SoundManager.Update();

				// WebSocketManagerの更新
				WebSocketManager.Update();
			}

			// ゲームログインが完了していなければ終了する
			if (!GameData.ProtocolData.IsLoginGameServer) {
				// The calls below need server data, so they wait until GameLogin's final step has
				// set the flag.
				return;
			}

			// サーバー時刻の更新
			MngServerInfo.Update();

			// 行動イベント情報の更新
			MngGameEventInfo.Update();

			// シーズン内タイマーの更新
			MngSeasonTimer.Update();

			// スタミナの更新
			MngStamina.Update();

			// ローディングマネージャーの更新
			LoadingManager.Update();
		}

		/// <summary>
		/// 破棄する
		/// </summary>
		public static void Dispose() {

			// グローバルの破棄
			mInstance.DestroyGameObjectIfNotNull();
			// IsLoginGameServer is not reset here; only the instance and the startup flag are
			// cleared, so the next StartUp runs its full chain again.
			mInstance = null;

			// 起動完了のフラグをfalse
			Global.IsCreatedStartUp = false;
		}

		// デバッグメニューを作る
		public static void CreateDebugMenu(Action onComplete = null) {
			// It only completes the callback, so StartUp's debug-menu step finishes at once.
			onComplete.Call();
		}


		#region キー入力系デバッグ処理


		// KeyDownのデバッグ処理まとめ
		[System.Diagnostics.Conditional("ENABLE_ERROR_UPDATE_FROM_INPUT_S")]
		[System.Diagnostics.Conditional("ENABLE_DIGEST_PLAY_FROM_INPUT_F")]
		[System.Diagnostics.Conditional("ENABLE_NETWORK_ERROR_FROM_INPUT_D")]
		[System.Diagnostics.Conditional("ENABLE_ERROR_FROM_INPUT_A")]
		public static void DebugKeyDown() {
		}

		///キーボードから Aキーを押したら例外を発生させる処理
		[System.Diagnostics.Conditional("ENABLE_ERROR_FROM_INPUT_A")]
		private static void DebugErrorFromInputA() {
			// int.Parse("a") throws a FormatException on the frame the A key goes down; the
			// Conditional attribute removes calls to this method unless its symbol is defined.
			if (Input.GetKeyDown(KeyCode.A)) {
				int hoge = int.Parse("a");
			}
		}

		/// Sキー押したらUpdate()で定期的に例外を発生させる処理
		[System.Diagnostics.Conditional("ENABLE_ERROR_UPDATE_FROM_INPUT_S")]
		private static void DebugErrorUpdateFromInputS() {
			// GetKey is true for as long as S is held, so the exception is thrown on every call
			// while the key is down, not just once.
			if (Input.GetKey(KeyCode.S)) {
				int hoge = int.Parse("a");
			}
		}

		///キーボードから Dキーを押したらネットワーク系のエラーを発動させる処理
		[System.Diagnostics.Conditional("ENABLE_NETWORK_ERROR_FROM_INPUT_D")]
		private static void DebugNetworkEttorFromInputD() {
			if (Input.GetKeyDown(KeyCode.D)) {
				Protocol.Init("http://hoge");
			}
		}
		/// キーボードから Fキーを押したら戦闘の再生を開始する処理
		[System.Diagnostics.Conditional("ENABLE_DIGEST_PLAY_FROM_INPUT_F")]
		private static void DebugDigestPlayFromInputF() {
			if (Input.GetKeyDown(KeyCode.F)) {
				// Playback starts once per press because GetKeyDown is true only on the frame the
				// key goes down.
				DigestManager.Play();
			}
		}

		#endregion

		#endregion
	}
}
