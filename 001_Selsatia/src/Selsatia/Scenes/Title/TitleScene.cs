/*
 * Drives the title screen. DoStart queues resets and title setup into one task chain, builds the
 * state machine, then loads the title effect, which enables the buttons when it finishes playing.
 * Pressing the start button moves the state machine from TOP through LOGIN, DOWNLOAD and LOAD to
 * END. Each state's entry action rebuilds the shared mTask chain and sets the next state when that
 * chain completes. A failure sets mErrorType and switches to ERROR, which clears the pending
 * tasks, shows an error dialog and returns to TOP when the dialog closes. The other buttons clear
 * the cache or open the transfer-code dialogs.
 */
using System;
using System.Diagnostics;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Manager;
using Selsatia.Scenes.Download;
using Selsatia.Scenes.Sugoroku;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.TopUI;
using Selsatia.Systems;
using Selsatia.Utility;
using LWF.UnityRenderer;
using Network;
using Network.FileAccess;
using SydeRel;
using LordaNia;
using WebSocketManager = Selsatia.WebSocket.WebSocketManager;

namespace Selsatia.Scenes.Title
{
	/// <summary>
	/// タイトルシーン
	/// </summary>
	[UnityEngine.DisallowMultipleComponent]
	public sealed class TitleScene : OtherSceneBase
	{
		#region センセーブル項目列挙

		/// <summary>
		/// StartupState列挙
		/// </summary>
		public enum STARTUP_STATE
		{
			//----------------------
			// *変更したらFSM確認
			//----------------------
			TOP = 0,	//	トップ画面
			LOGIN,		//	ログイン処理
			DOWNLOAD,	//	DL処理
			LOAD,		//	ロード処理
			ERROR,		//	異常終了
			/// <summary>
			/// END has no entry action registered in InitFSM; LoadInfo sets it after starting the
			/// return to the my page scene.
			/// </summary>
			END			//	正常終了
		}

		#endregion

		#region フィールド宣言

		/// <summary>
		/// エラーの種類
		/// </summary>
		public enum ERROR_TYPE
		{
			/// <summary>
			/// ToErrorMessage maps DL_FAILUE to Error_010 and NETWORK_ERROR to Error_012.
			/// </summary>
			DL_FAILUE,		//	ダウンロード失敗
			NETWORK_ERROR	//	ネットワークエラー
		}

		//	初期化オブジェクト
		[UnityEngine.SerializeField]
		private ActiveObjectList mActiveObjectList;

		/// <summary>
		/// ボタン郡
		/// </summary>
		[UnityEngine.SerializeField, Label("次へボタン")]
		private LabelButtonUI mNextButtonUI;
		[Label("キャッシュクリアボタン")]
		[UnityEngine.SerializeField]
		private LabelButtonUI mCleanCacheButtonUI;
		[UnityEngine.SerializeField, Label("引継ぎコード入力ボタン")]
		private ButtonUI mInheritInputButtonUI;
		[UnityEngine.SerializeField, Label("引継ぎコード表示ボタン")]
		private ButtonUI mInheritViewButtonUI;

		/// <summary>
		/// バージョン表記
		/// </summary>
		[UnityEngine.SerializeField, Label("バージョン表記")]
		private LabelUI mVersionLabelUI;

		/// <summary>
		/// Loaded after the DoStart chain finishes and disposed in DoOnDestroy. Its Play call
		/// receives the cache, transfer and version UI and calls back to enable all four buttons.
		/// </summary>
		[UnityEngine.SerializeField]
		private TitleEffect mTitleEffect;

		//--------------------------------
		//+ ErrorHandling
		//--------------------------------

		/// <summary>
		/// エラー用ダイアログ
		/// </summary>
		[UnityEngine.SerializeField]
		private OkDialogUI mOKDialog;

		//	FSM
		private FSM<STARTUP_STATE, TitleScene> mFSM;
		
		/// <summary>
		/// 引継ぎコード入力ダイアログ
		/// </summary>
		[Label("引継ぎコード入力ダイアログ")] [UnityEngine.SerializeField]
		private InheritInputDialog mInheritInputDialog;

		/// <summary>
		/// 引継ぎコード表示ダイアログ
		/// </summary>
		[UnityEngine.SerializeField, Label("引継ぎコード表示ダイアログ")]
		private InheritViewDialog mInheritViewDialog;

		/// <summary>ダウンロード通知用</summary>
		public int DownloadCount;

		/// <summary>キャッシュクリアタスク</summary>
		private readonly CacheClearTask mCacheClearTask = new CacheClearTask();

		/// <summary>ダウンロードタスク</summary>
		private MultiTask mDownloadTask = new MultiTask();

		/// <summary>メインタスク</summary>
		private SingleTask mTask = new SingleTask();

		/// <summary>エラーの種類</summary>
		private ERROR_TYPE mErrorType = ERROR_TYPE.NETWORK_ERROR;

		#endregion

		#region メソッド

		/// <summary>
		/// シーンデータの初期化
		/// </summary>
		/// <param name="task">Singletask</param>
		private void InitSceneData(SingleTask task)
		{
			// Only these four steps are deferred into the task, each waiting for the end of a
			// frame.
			task.Add(onEnded =>		this.CallWaitForEndOfFrame(onEnded));
			task.Add(onEnded =>		{ Global.Dispose();							this.CallWaitForEndOfFrame(onEnded); });	// Global
			task.Add(onEnded =>		{ TopUIScene.Dispose();						this.CallWaitForEndOfFrame(onEnded); });	// TopUI
			task.Add(onEnded =>		{ MngGameEventInfo.Init();
										MngSeasonTimer.Init();
										SakashoManager.Init(null, null);
										Protocol.Clear();
										WebSocket.WebSocketManager.Clear();
										SyncTask.Clear();										this.CallWaitForEndOfFrame(onEnded); });	// Manager
			
			// Every call from here to the end of the method runs immediately when InitSceneData is
			// called during DoStart, before any queued step of the task has played.
			GameData.CacheData.Init(null);
			GameData.SceneData.Init();
			EventManager.Init();
			MatchingCheckManager.Init();
			OrderManager.Init();
			ResourcesManager.Init();
			SoundManager.Clear();
			SugorokuManager.Clear();
			TouchManager.ClearEvents();
			BootChecker.Init();
			SystemTextIdExtensions.Init();
			LocalSystemTextIdExtensions.Init();
			ClSoundTable.Init();
			ClLocalSoundTable.Init();

			SceneBase.Clear();
			MyPage2.MyPageScene.Init();
			BuildingList.BuildingListScene.Init();
			Digest.DigestScene.Init();
			DraftResult.DraftResultScene.Init();
			EmptyScene.Init();
			MngPresentBoxData.Init();
			SugorokuScene.Init();
			TopUIScene.Init();
			CharacterInfoUtility.Init();
			AtlasManager.Init();

			WebViewWidget.Clear();
			AdventureScene.Init(false);

			MngBetUpDraftMember.Init();
			MngRoyalTvInfo.Init();
			OkDialogUI.Init();
			OkCancelDialogUI.Init();
			WebViewDialog.Init();
		}

		/// <summary>
		/// タイトルシーンから必要なタスクを作成
		/// </summary>
		/// <param name="task">登録するタスク</param>
		private void InitTitle(SingleTask task)
		{
			task.Add(onEnded =>
			{
				this.mActiveObjectList.Active();//QB6：ボタン連打対策

				// ResourceCacheに残っているキャッシュデータを破棄する
				ResourceCache cache = ResourceCache.SharedInstance();
				// Drops custom entries left in the shared resource cache before the title loads
				// anything new.
				cache.UnloadAllCustom();
				onEnded.Call();
			});

			task.Add(onEnded =>
			{
				//--------------------
				// タイトル
				//--------------------
				mVersionLabelUI.SetTextFormatWith(ConfigManager.Instance.AppVersion);
				// Hidden here and handed to mTitleEffect.Play later in StartTitleEffect.
				mVersionLabelUI.SetActive(false);
				mTask.IsLog = true;
				EventManager.mTitleStart.Call();
				SyncTask.RemoveAll(TaskType.TUTORIAL);
				// The buttons stay disabled until the title effect finishes and its callback calls
				// SetButtonEnable(true).
				SetButtonEnable(false);
				CommonLoadingUI.End(null);
				//QA6：同期処理が未完了の場合は処理を終了
				SyncUI.Stop();

				this.CallWaitForEndOfFrame(onEnded);
			});

			// The tap-effect scene is destroyed, one frame passes, and then it is created again in
			// the next step.
			task.Add(onEnded => { CommonTapEffect.CommonTapEffectScene.Destroy();
										this.CallWaitForEndOfFrame(onEnded); });	// Global
			task.Add(onEnded =>		{ CommonTapEffect.CommonTapEffectScene.Create(onEnded); });	// Global
			
			task.Add(onEnded =>		{ Global.CreateDebugMenu(onEnded); });

			// Local master data is loaded here and again at the start of the DOWNLOAD state.
			task.Add(onEnded =>		{ MasterDataManager.LoadLocalAll(onEnded); });
		}

		/// <summary>
		/// ボタンの状態を一括で変更
		/// </summary>
		/// <param name="isEnable">切り替えるフラグ</param>
		/// <remarks>QB130 途中でキャンセルできないのを修正</remarks>
		private void SetButtonEnable(bool isEnable)
		{
			// Covers all four buttons, whereas OnTop re-enables only the start button.
			mNextButtonUI.Enable		   = isEnable;
			mCleanCacheButtonUI.Enable     = isEnable;
			mInheritInputButtonUI.Enable   = isEnable;
			mInheritViewButtonUI.Enable    = isEnable;
		}

		protected override void DoStart()
		{
			mNextButtonUI.mReleased += OnTouchStart;
			// The start button may release only while the state machine is in TOP, as checked by
			// mFSMContainStart.
			mNextButtonUI.mCanRelease += mFSMContainStart;
			mCleanCacheButtonUI.mReleased += OnTouchCleanCache;
			mInheritInputButtonUI.mReleased += OnTouchInheritInput;
			mInheritViewButtonUI.mReleased += OnTouchInheritView;

			var task = new SingleTask();
			InitTitle(task);
			InitSceneData(task);
			// InitFSM is not deferred. The state machine is built and set to TOP during this call,
			// while the queued steps, including the one that disables the buttons, play
			// afterwards.
			InitFSM(task);
			// StartTitleEffect runs only once every queued step has finished and the effect has
			// loaded.
			task.Play(() => mTitleEffect.Load(StartTitleEffect));
		}

		protected override void DoOnDestroy()
		{
			EventManager.mTitleEnd.Call();
			mTitleEffect.Dispose();
			// Removes the download-error handler that InitFSM subscribed.
			AssetBundleAccesor.mOnError -= OnDownloadError;
		}

		#region
		//--------------------------------
		//+ FSM
		//--------------------------------

		/// <summary>
		/// FSMの登録
		/// </summary>
		/// <param name="task">登録するタスク</param>
		private void InitFSM(SingleTask task)
		{
			// A new state machine replaces any earlier one on each call.
			mFSM = new FSM<STARTUP_STATE, TitleScene>(this);

			// Each entry maps a state to the action run when that state is entered.
			mFSM.AddChangedAct(STARTUP_STATE.TOP	   , () => OnTop());
			mFSM.AddChangedAct(STARTUP_STATE.LOGIN	   , () => LogInCheck());
			mFSM.AddChangedAct(STARTUP_STATE.DOWNLOAD  , () => ResourceDownload());
			mFSM.AddChangedAct(STARTUP_STATE.LOAD	   , () => LoadInfo());
			mFSM.AddChangedAct(STARTUP_STATE.ERROR	   , () => OnError());

			SetState(STARTUP_STATE.TOP);

			AssetBundleAccesor.mOnError += OnDownloadError;
		}

		

		/// <summary>
		/// タイトル時
		/// </summary>
		private void OnTop()
		{
			mNextButtonUI.Enable = true;
			CommonLoadingUI.End();
			// Disposes the download scene so that returning to TOP from ERROR or the version check
			// leaves no download UI behind.
			DownloadScene.Dispose();
		}

		/// <summary>
		/// エラー処理
		/// </summary>
		private void OnError()
		{
			// Both chains are cleared so the failed sequence does not go on after the error.
			mTask.Clear();
			mDownloadTask.Clear();
			CommonLoadingUI.End();
			// This closed handler is added each time ERROR is entered, and it returns to TOP when
			// the error dialog closes.
			mOKDialog.mClosedOnce += () =>
			{
				SetState(STARTUP_STATE.TOP);
			};

			mOKDialog.SetMessage("[000000]" + ToErrorMessage(mErrorType));		
			mOKDialog.Open();
		}

		/// <summary>
		/// 状態の変更
		/// </summary>
		/// <param name="state">切り替える状態</param>
		public void SetState(STARTUP_STATE state)
		{
			mFSM.SetState(state);
		}
		#endregion

		#region 状態ごとの処理

		/// <summary>
		/// ユーザー認証時
		/// </summary>
		private void LogInCheck()
		{
			// Failure callbacks in this chain never call onEnded. Instead they switch to ERROR,
			// whose OnError clears mTask, so the final move to DOWNLOAD is not reached.
			mTask.Clear();
			
			mTask.Add("Start Common Loading",      onEnded => CommonLoadingUI.Start(onEnded));
			mTask.Add("Wait For Seconds",          onEnded => this.CallWaitForSeconds(0.5f, onEnded));
			mTask.Add("Get ServerURL",             onEnded => MngLogInInfo.SendGetServerURL(onEnded, () =>
			{
				mErrorType = ERROR_TYPE.NETWORK_ERROR;
				SetState(STARTUP_STATE.ERROR);
			}));
			// If the app is out of date, an Error_014 dialog is shown and onEnded is not called.
			// Closing the dialog opens the download URL and returns to TOP, where OnTop ends the
			// loading UI.
			mTask.Add("Check App Version",         onEnded => MngLogInInfo.SendCheckAppVersion(onEnded, appDLUrl =>
			{
				OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Error_014.ToText(), () =>
				{
					UnityEngine.Application.OpenURL(appDLUrl);
					SetState(STARTUP_STATE.TOP);
				});
			}));

			// エラーハンドリング
			mTask.Add("Sakasho Login",             onEnded => Global.SakashoLogin(onEnded, () => { mErrorType = ERROR_TYPE.NETWORK_ERROR; SetState(STARTUP_STATE.ERROR); }));

			// バックグラウンドで行いたい処理
			mTask.Add("Ad Sdk Launch",             onEnded => AdSDKManager.Launch(() => this.CallWaitForSecondFrame(onEnded), true));

			// The login result goes through OnRecvProtocol, and only RESULT_CODE.SUCCESS ends this
			// step.
			mTask.Add("Send Login",                onEnded => MngLogInInfo.Send(onEnded, code => OnRecvProtocol(code, onEnded)));
			mTask.Add("KPI Log",                   onEnded => MngKPI.SendStep(KPI_STEP_ID.TITLE_TAP, onEnded));

			mTask.Add("Init WebSocket",            onEnded => WebSocket.WebSocketManager.Init(onEnded));

			// When every step above has ended, the state advances to DOWNLOAD.
			mTask.Play(() => SetState(STARTUP_STATE.DOWNLOAD));
		}

		/// <summary>
		/// ダウンロード処理
		/// </summary>
		private void ResourceDownload()
		{
			mTask.Clear();
			// A failure to initialise asset bundles is reported as DL_FAILUE rather than as a
			// network error.
			mTask.Add("AssetBundle Init Load",				onEnded => AssetBundleAccesor.Init(onEnded, () => { mErrorType = ERROR_TYPE.DL_FAILUE; SetState(STARTUP_STATE.ERROR); }));
			mTask.Add("Load Local MasterData",				onEnded => MasterDataManager.LoadLocalAll(onEnded));

			mTask.Add("Check Download Resources",			onEnded =>
			{
				// Skipping sets DownloadCount to 0, so the dialog, scene-load and completion-wait
				// steps below all pass straight through.
				if (DownloadScene.IsSkip)
				{
					DownloadCount = 0;
					onEnded.Call();
					return;
				}

				mDownloadTask.Clear();

				// Selects every asset bundle that is not already cached locally.
				var assets = AssetBundleAccesor.FindAll(c => !AssetBundleAccesor.IsCacheLocal(c.mAssetBundleName));

				// チュートリアル未完了
				if (!GameData.CacheData.LoadToBool(CacheDataType.END_TUTORIAL))
				{
					// Until the tutorial is finished, only bundles whose group contains the
					// tutorial tag are fetched. For example, 30 uncached bundles with 4 tagged
					// gives a DownloadCount of 4.
					assets = assets.FindAll(c => c.mGroup.Contains(SelsatiaUtils.TUTORIAL_RESOURCES_TAG));
				}

				int nowCount = 0;
				DownloadCount = assets.Count;
				assets.ForEach((asset, index) =>
				{
					// Each bundle becomes one queued step, and nothing is downloaded yet. The
					// shared nowCount reports progress through mLoadedAct as (1,4), (2,4) and so
					// on up to (4,4).
					mDownloadTask.Add(onNext =>
					{
						AssetBundleAccesor.DownLoad(asset.mAssetBundleName, true, () =>
						{
							mLoadedAct.Call(++nowCount, DownloadCount);
							onNext.Call();
						});
					});
				});

				// Ends this step once the download steps are queued; they play later in the
				// Downloading step.
				onEnded.Call();
				
			});

			mTask.Add("Open DL Ckeck Dialog", onEnded =>
			{
				if (DownloadCount == 0)
				{
					onEnded.Call();
					return;
				}

				// The chain waits here until the player closes the confirmation dialog.
				mOKDialog.mClosedOnce += () =>
				{
					onEnded.Call();
				};
				
				mOKDialog.SetTitle("確認");
				mOKDialog.SetMessage(LOCAL_SYSTEM_TEXT_ID.Title_002.ToText());
				mOKDialog.Open();
			});

			// ダウンロード画面の準備
			mTask.Add("Load DownloadScene",					onEnded =>
			{
				if (DownloadCount == 0)
				{
					onEnded.Call();
					return;
				}

				CommonLoadingUI.Start();
				// The loading UI ends only after the download scene has loaded, and then the step
				// continues.
				DownloadScene.Load(this, () => { CommonLoadingUI.End(onEnded); });
			});

			// ダウンロード処理本体
			mTask.Add("Downloading...",						onEnded => mDownloadTask.Play(onEnded));

			// ダウンロード完了

			mTask.Add("Open DL Complete Dialog", onEnded =>
			{
				if (DownloadCount == 0)
				{
					onEnded.Call();
					return;
				}

				// A half-second pause follows the downloads, but only when something was
				// downloaded.
				this.CallWaitForSeconds(0.5f, onEnded);
			});
			
			// These last steps run even when nothing was downloaded.
			mTask.Add(onEnded =>							CommonLoadingUI.Start(onEnded));
			mTask.Add(onEnded =>							LoadingManager.StartBlackFadeOut(onEnded));
			mTask.Add("Download Complete",					onEnded => DownloadScene.Dispose(onEnded));

			mTask.Play(() => { SetState(STARTUP_STATE.LOAD); });					// 次へ進む
		}

		/// <summary>
		/// 情報ロード
		/// </summary>
		private void LoadInfo()
		{
		  	mTask.Clear();
		  	mTask.Add(onEnded => Global.StartUp(false, onEnded));

			mTask.Play(() =>
			{
				// The flag is set before BackToMyPage so the my page data marks the visit as
				// coming from the title.
				GameData.SceneData.MyPageData.IsFromTitle = true;
				LoadingManager.BackToMyPage();
				SetState(STARTUP_STATE.END);
			});
		}
		#endregion
		#endregion

		#region デリゲート

		/// <summary>
		/// ロード中のコールバック
		/// </summary>
		public Action<int, int> mLoadedAct = (a, b) => { };

		#endregion

		#region 内部処理

		/// <summary>
		/// ダウンロードエラー
		/// </summary>
		/// <param name="message">エラーメッセージ</param>
		private void OnDownloadError(string message)
		{
			// Subscribed in InitFSM, so an asset bundle error in any state switches to ERROR with
			// the download message.
			mErrorType = ERROR_TYPE.DL_FAILUE;
			SetState(STARTUP_STATE.ERROR);
			return;
		}

		/// <summary>
		/// プロトコル受信
		/// </summary>
		/// <param name="code">リザルトコード</param>
		/// <param name="onEnded">指定タスク完了時イベント</param>
		/// <remarks>QB131 認証に失敗した時の処理の追加</remarks>
		private void OnRecvProtocol(RESULT_CODE code, Action onEnded = null)
		{
			// QB30 通信監視系処理
			if (code == RESULT_CODE.SUCCESS)
			{
				// Only SUCCESS ends the login step and lets the chain continue.
				onEnded.Call();
				return;
			}
			
			switch (code)
			{
				case RESULT_CODE.ERROR_NOT_COMPLIANT:
					// ERROR_NOT_COMPLIANT neither ends the step nor changes the state, so the
					// login chain does not advance from here.
					break;

				default:
					mErrorType = ERROR_TYPE.NETWORK_ERROR;
					SetState(STARTUP_STATE.ERROR);
					break;
			}
		}

		/// <summary>
		/// アセットバンドルの更新と通信中通知
		/// </summary>
		protected override void DoUpdate()
		{
			// The heartbeat and asset bundle updates are pumped only while mTask holds steps.
			if (!mTask.IsExist())
			{
				return;
			}
			
			Protocol.Heartbeat();
			AssetBundleAccesor.Update();
		}

		/// <summary>
		/// ダウンロードエラーの種類から文言表示
		/// </summary>
		/// <param name="errorType">エラーの種類</param>
		/// <returns>エラー文言</returns>
		private string ToErrorMessage(ERROR_TYPE errorType)
		{
			switch (errorType)
			{
				case ERROR_TYPE.DL_FAILUE:
					return LOCAL_SYSTEM_TEXT_ID.Error_010.ToText();

				case ERROR_TYPE.NETWORK_ERROR:
					return LOCAL_SYSTEM_TEXT_ID.Error_012.ToText();
			}

			// Any type not listed above yields an empty message.
			return string.Empty;
		}

		#endregion

		/// <summary>
		/// 引継ぎ機能の初期化
		/// </summary>
		[Conditional("ENABLE_OBT")]
		private void SetupOBTOption()
		{
			// The compiler removes calls to this method unless ENABLE_OBT is defined; it hides
			// both transfer-code buttons.
			mInheritInputButtonUI.SetActive(false);
			mInheritViewButtonUI.SetActive(false);
		}

		/// <summary>
		///	UNITY_DEBUGのみ
		///	初期化処理の再実行
		/// </summary>
		[Conditional("UNITY_DEBUG")]
		public static void CallInitToDebug(int count)
		{
			var titleInstance = UnityEngine.Object.FindObjectOfType<TitleScene>();

			if (titleInstance == null)
			{
				return;
			}

			var task = new SingleTask();

			// Queues all three setups count times into one task. Each pass still runs the
			// immediate resets of InitSceneData and rebuilds the state machine right away, and a
			// count of 0 plays an empty task.
			for (int i = 0; i < count; i++)
			{
				titleInstance.InitTitle(task);
				titleInstance.InitSceneData(task);
				titleInstance.InitFSM(task);
			}

			task.Play(() => { titleInstance = null; });
		}

		/// <summary>
		/// タイトル演出の開始
		/// </summary>
		private void StartTitleEffect()
		{
			// Runs after the title effect has loaded. The buttons are enabled only when the
			// effect's Play callback fires.
			SakashoManager.PushNotification.RegisterNotification();
		    SoundManager.Init();
		    LoadingManager.StartWhiteFadeIn();
			mTitleEffect.Play(mCleanCacheButtonUI, mInheritInputButtonUI, mInheritViewButtonUI, mVersionLabelUI, () => { SetButtonEnable(true); });
		}

		/// <summary>
		/// 現在選ばれているスタートアップステートに応じて有効にするか
		/// </summary>
		private bool mFSMContainStart()
		{
			return mFSM.Current.ContainsAny(STARTUP_STATE.TOP);
		}

		/// <summary>
		/// ゲームスタートボタンを押した直後
		/// </summary>
		private void OnTouchStart()
		{
			// The start button is disabled before LOGIN is entered so that a second press cannot
			// start another login chain.
			mNextButtonUI.Enable = false;
			SetState(STARTUP_STATE.LOGIN);
		}

		/// <summary>
		/// キャッシュクリア
		/// </summary>
		private void OnTouchCleanCache()
		{
			this.mCacheClearTask.Play();
		}

		/// <summary>
		/// 引継ぎコード入力
		/// </summary>
		private void OnTouchInheritInput()
		{
			mInheritInputDialog.Open();
		}

		/// <summary>
		/// 引き継ぎコード表示
		/// </summary>
		private void OnTouchInheritView()
		{
			// The view dialog appears only if its own login and passphrase fetch succeed.
			mInheritViewDialog.Open();
		}
	}
}
