/*
 * Wraps the Sakasho server API in one static facade. Init sets up the SDK game object once.
 * LoadAll then runs a batch of fetches, and the getters read results cached in the shared service
 * instances this class creates. The request methods increment mSyncCount before calling the
 * service and decrement it in both the success and the failure callback, so IsSync reports whether
 * any request is still waiting for an answer. Most callbacks carry no data and only signal
 * completion, so callers read the refreshed state through the properties afterwards. Billing point
 * refreshes also raise the mGetBillingPoint event, whose handlers Init clears.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Selsatia.Sakasho;
using SydeRel;
using System.Diagnostics;

namespace Selsatia.Common {
	/// <summary>
	/// Sakasho機能を提供するマネージャー
	/// </summary>
	public static class SakashoManager {
		//サーバーモード
		private const int SERVER_MODE = 1;
		/// <summary>
		/// GAME_ID and COMMON_KEY are handed to the SDK game object in Init together with
		/// SERVER_MODE; only GAME_ID is public for other code to read.
		/// </summary>
		public const string GAME_ID = "YOUR_GAME_ID";
		private const string COMMON_KEY = "YOUR_COMMON_KEY";

		/// <summary>
		/// Starts as an empty handler so it is never null when raised. GetBillingPoint raises it
		/// after each successful refresh, before the sync count drops, so handlers still see IsSync
		/// true for that request.
		/// </summary>
		public static event Action mGetBillingPoint = () => {};

		/// <summary>
		/// 通信中かどうかを取得します
		/// </summary>
		public static bool IsSync { get { return mSyncCount > 0; } }
		
		
		/// <summary>
		/// プレイヤーIDを取得します
		/// サーバーから入手する必要があります
		/// </summary>
		public static string PlayerId { get { return UserToken.PlayerId; } }
		
		/// <summary>
		/// 商品リストを取得します
		/// サーバーから入手する必要があります
		/// </summary>
		public static ReadOnlyCollection<ProductData> ProductDataList { get { return Payment.ProductDataList; } }
		
		/// <summary>
		/// 課金ポイントを取得します
		/// サーバーから入手する必要があります
		/// </summary>
		public static uint BillingPoint { get { return Payment.BillingData.Value; } }
		
		//特商法URLを取得します
		public static string TokushoUrl { get{ return SupportSite.TokushoUrl; } }

		//利用規約URLを取得します
		public static string RiyouKiyakuUrl { get{ return SupportSite.RiyouKiyakuUrl; } }

		//資金決済法URLを取得します
		public static string ShikinKessaiUrl { get{ return SupportSite.ShikinKessaiUrl; } }
		
		//プライバシーポリシーURLを取得します
		public static string PrivacypolicyUrl { get{ return SupportSite.PrivacypolicyUrl; } }
		
		//問い合わせURLを取得します
		public static string InquiryUrl { get{ return SupportSite.InquiryUrl; } }
		
		//権利表記URLを取得します
		public static string LegendUrl { get{ return SupportSite.LegendUrl; } }
		
		/// <summary>
		/// 課金データを取得します
		/// サーバーから入手する必要があります
		/// </summary>
		public static CurrencyData BillingData { get { return Payment.BillingData; } }
		
		/// <summary>
		/// 課金データを取得します
		/// サーバーから閲覧する必要があります
		/// </summary>
		public static Payment PaymentData { get { return Payment; } }
		
		/// <summary>
		/// 連携トークンを取得します
		/// サーバーから入手する必要があります
		/// </summary>
		public static string LinkageToken { get { return PlayerToken.EncryptionToken; } }
		
		/// <summary>
		/// 引き継ぎコードを取得します
		/// サーバーから入手する必要があります
		/// </summary>
		public static string Passphrase { get { return mPassphrase.Value; } }
		
		/// <summary>
		/// プッシュ通知データを取得します
		/// サーバーから入手する必要があります
		/// </summary>
		public static PushNotification PushNotification { get { return mPushNotification; } }
		
		/// <summary>
		/// 受信箱に課金貨幣があるかどうかを取得します
		/// </summary>
		public static bool ExistReceiveInventory { get { return mInventory.ExistReceiveCurrencyInventory; } }
		
		/// <summary>
		/// 受信箱データリストを取得します
		/// </summary>
		public static ReadOnlyCollection<InventoryData> InventoryList { get { return mInventory.InventoryList; } }
		
		/// <summary>
		/// 新規の公式メールがあるかどうかを取得します
		/// </summary>
		public static bool ExistNewSupportMail { get { return mInquiry.IsNew; } }

		/// <summary>
		/// 坂省API を初期化。
		/// </summary>
		/// <param name='onSuccess'>初期化に成功した場合</param>
		/// <param name='onError'>初期化に失敗した場合</param>
		public static void Init(Action onSuccess = null, Action onError = null) {
			// Reset on every Init call, including repeat calls, so any count left from earlier
			// requests is discarded and IsSync starts false.
			mSyncCount = 0;
			// Replacing the delegate drops all handlers subscribed to the billing point event, so
			// subscribers must register again after each Init.
			mGetBillingPoint = () => {};
			// Once the SDK has initialized, later calls skip setup and report success straight
			// away.
			if (mIsInit) {
				onSuccess.Call();
				return;
			}

			// The game object is created only on the first attempt and reused afterwards, so a
			// retry after a failed Init does not create a second one.
			mGameObject = mGameObject ?? SakashoGameObject.CreateGameObject();
			mGameObject.Init(SERVER_MODE, GAME_ID, COMMON_KEY);
			// mIsInit holds the SDK's result, so a failed attempt leaves it false and the next
			// Init runs the setup again.
			mIsInit = SakashoInitializer.Initialize();
			if (mIsInit) {
				onSuccess.Call();
			} else {
				onError.Call();
			}
		}
		
		public static void LoadAll(Action onLoaded = null) {
			var task = new MultiTask();
			// Each task passes the same completion callback as both success and error handler, so
			// a failed fetch counts as finished just like a successful one, and onLoaded gives no
			// sign of which fetches failed.
			task.Add(OnEnded => GetLinkagePlayerToken(OnEnded, OnEnded));
			task.Add(OnEnded => RunRecoveryProcess(OnEnded, OnEnded));
			task.Add(OnEnded => GetBillingPoint(OnEnded, OnEnded));
			task.Add(OnEnded => SupportSite.GetTokushoUrl(OnEnded, OnEnded));
			task.Add(OnEnded => SupportSite.GetRiyouKiyakuUrl(OnEnded, OnEnded));
			task.Add(OnEnded => SupportSite.GetShikinKessaiHoUrl(OnEnded, OnEnded));
			task.Add(OnEnded => SupportSite.GetPrivacyPolicyUrl(OnEnded, OnEnded));
			task.Add(OnEnded => SupportSite.GetInquiryUrl(OnEnded, OnEnded));
			task.Add(OnEnded => SupportSite.GetLegendUrl(OnEnded, OnEnded));
			task.Add(OnEnded => GetInventories(OnEnded, OnEnded));
			task.Add(OnEnded => GetSupportMails(OnEnded, OnEnded));
			
			// onLoaded is handed to MultiTask.Play; the fetched data is read afterwards through
			// the properties above.
			task.Play(onLoaded);
		}
		
		/// <summary>
		/// プレイヤーステータスを取得します
		/// </summary>
		/// <param name='onSuccess'>プレイヤーステータスの取得に成功した場合</param>
		/// <param name='onError'>プレイヤーステータスの取得に失敗した場合</param>
		public static void GetPlayerStatus(Action onSuccess = null, Action onError = null) {
			// Counted before the request starts, so IsSync is true at once; both callbacks remove
			// the count before notifying the caller, so the caller already sees the updated count.
			AddSyncCount();
			UserToken.GetPlayerStatus(() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				(error) => {
					RemoveSyncCount();
					onError.Call();
			});
		}
		
		/// <summary>
		/// プレイヤーIDを生成する
		/// 既にプレイヤーIDが生成されている場合は、失敗する
		/// </summary>
		/// <param name='onSuccess'>プレイヤーIDの生成に成功した場合</param>
		/// <param name='onError'>プレイヤーIDの生成に失敗した場合</param>
		public static void CreatePlayer(Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			UserToken.CreatePlayer(() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				(error) => {
					RemoveSyncCount();
					onError.Call();
				});
		}

		/// <summary>
		/// OBTサーバー・DeviceIDを保存する
		/// </summary>
		/// <param name='onSuccess'>保存した場合</param>
		/// <param name='onError'>保存に失敗した場合</param>
		[Conditional("ENABLE_OBT")]
		static void SaveObtPlayerData(Action onSuccess = null, Action onError = null) {
			// The Conditional attribute removes calls to this method from the build unless
			// ENABLE_OBT is defined.
			AddSyncCount();
		}
		
		/// <summary>
		/// 引き継ぎコードからプレイヤーIDを生成する
		/// 既にプレイヤーIDが生成されている場合は、失敗する
		/// </summary>
		/// <param name='passphrase'>引き継ぎコード</param>
		/// <param name='onSuccess'>プレイヤーIDの生成に成功した場合</param>
		/// <param name='onError'>プレイヤーIDの生成に失敗した場合</param>
		public static void CreatePlayerFromPassphrase(string passphrase, Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			// The passphrase goes to UserToken unchanged; this path does not update PlayerId or
			// IsCreated, so GetPlayerStatus must run afterwards before they can be read.
			UserToken.CreatePlayerFromPassphrase(passphrase, () => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onError.Call();
				});
		}
		
		/// <summary>
		/// 誕生日設定を更新します
		/// </summary>
		/// <param name='birthdayType'>誕生日区分</param>
		/// <param name='onSuccess'>誕生日の更新に成功した場合</param>
		/// <param name='onError'>誕生日の更新に失敗した場合</param>
		public static void SetBirthday(BirthdayType birthdayType, Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			Payment.SetBirthday(birthdayType, () => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onError.Call();
				});
		}

		/// <summary>
		/// 課金ポイントを取得する
		/// </summary>
		/// <param name='onSuccess'>課金ポイントの取得に成功した場合</param>
		/// <param name='onError'>課金ポイントの取得に失敗した場合</param>
		public static void GetBillingPoint(Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			Payment.GetBillingPoint(
				() => {
					// The event is raised before the count is removed, so handlers run while
					// IsSync is still true for this request.
					mGetBillingPoint.Call();
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onError.Call();
				});
		}

		/// <summary>
		/// Asks for the purchasing status first; when an aborted purchase is reported, it runs
		/// recovery and then refreshes the billing point, otherwise it ends after the status check.
		/// </summary>
		public static void RunRecoveryProcess(Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			Payment.GetPurchasingStatus(
				() => {
					RemoveSyncCount();
					if (!Payment.ExistAbored) {
						onSuccess.Call();
						return;
					}
					// Recovery is a second server request, so it gets its own count after the
					// status request's count was removed.
					AddSyncCount();
					Payment.RunRecoveryProcess(
					() => {
						RemoveSyncCount();
						// GetBillingPoint counts its own request and receives the caller's
						// callbacks, so the caller hears back only once the refreshed balance
						// arrives or the refresh fails.
						GetBillingPoint(onSuccess, onError);
					}, 
					() => {
						RemoveSyncCount();
						onError.Call();
					});
				}, 
				()=> {
					RemoveSyncCount();
					onError.Call();
				});
		}
		
		/// <summary>
		/// 商品リストを取得する
		/// </summary>
		/// <param name='onSuccess'>商品リストの取得に成功した場合</param>
		/// <param name='onErrror'>商品リストの取得に失敗した場合</param>
		public static void GetProducts(Action onSuccess = null, Action onErrror = null) {
			AddSyncCount();
			Payment.GetProducts(
				() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onErrror.Call();
				});
		}
		
		/// <summary>
		/// 商品を購入する
		/// </summary>
		/// <param name='productId'>商品ID</param>
		/// <param name='onSuccess'>購入に成功した場合</param>
		/// <param name='onCancel'>購入をキャンセルした場合</param>
		/// <param name='onError'>購入に失敗した場合</param>
		public static void Purchase(int productId, Action onSuccess = null, Action onCancel = null, Action<string> onError = null) {
			AddSyncCount();
			Payment.Purchase(productId, 
				() => {
					// The refresh starts before this request's count is removed, and
					// GetBillingPoint adds its own count first, so IsSync never dips to false in
					// between. For example, the count goes 1 → 2 → 1 here and reaches 0 when the
					// refresh completes.
					GetBillingPoint();
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onCancel.Call();
				},
				(errorCode) => {
					RemoveSyncCount();
					onError.Call(errorCode);
				});
		}
		
		/// <summary>
		/// 連携用トークンを取得する
		/// </summary>
		/// <param name='onSuccess'>連携用トークンの取得に成功した場合</param>
		/// <param name='onError'>連携用トークンの取得に失敗した場合</param>
		public static void GetLinkagePlayerToken(Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			PlayerToken.GetLinkagePlayerToken(
				() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				e => {
					RemoveSyncCount();
					onError.Call();
				});
		}

		/// <summary>
		/// Wraps the single word in a one-element array. CheckNgWords reports a rejection straight
		/// to onError, while OpenCheckNgWords shows the NG-word dialog first.
		/// </summary>
		public static void CheckNgWords(string word, Action onSuccess = null, Action onError = null) {
			CheckNgWords(new string[] { word }, onSuccess, onError);
		}
		
		public static void CheckNgWords(string[] words, Action onSuccess = null, Action onError = null) {
			CheckNgWords(words, false, onSuccess, onError);
		}
		
		public static void OpenCheckNgWords(string word, Action onSuccess = null, Action onClosed = null) {
			OpenCheckNgWords(new string[] { word }, onSuccess, onClosed);
		}
		
		public static void OpenCheckNgWords(string[] words, Action onSuccess = null, Action onClosed = null) {
			CheckNgWords(words, true, onSuccess, onClosed);
		}
		
		/// <summary>
		/// Shared path for both public forms; isOpen only affects the second callback. The third
		/// callback always shows the network error dialog and hands onError to it, whatever isOpen
		/// is.
		/// </summary>
		static void CheckNgWords(string[] words, bool isOpen, Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			NgWords.Validate(
				words, 
				() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					if (isOpen) {
						// onError is handed to the dialog instead of being called here, so the
						// public onClosed callback goes to the dialog.
						OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Sakasho_NgWordTitle.ToText(), LOCAL_SYSTEM_TEXT_ID.Sakasho_NgWordText.ToText(), onError);
					} else {
						onError.Call();
					}
				}, 
				() => {
					RemoveSyncCount();
					OkDialogUI.Open(LOCAL_SYSTEM_TEXT_ID.Sakasho_NetworkError.ToText(), onError);
				});
		}
		
		/// <summary>
		/// 端末の登録を解除する
		/// </summary>
		[Conditional("UNITY_DEBUG")]
		public static void ClearDeviceLoginData() {
			// IsCreated is set only by UserToken's GetPlayerStatus and CreatePlayer responses, so
			// this does nothing until one of them has succeeded; calls are also compiled out
			// unless UNITY_DEBUG is defined.
			if (!UserToken.IsCreated) {
				return;
			}
			UserToken.ClearDeviceLoginData();
		}

		private static void AddSyncCount() {
			++mSyncCount;
		}
		
		private static void RemoveSyncCount() {
			// Clamped at zero, so an extra decrement cannot drive the count negative and keep
			// IsSync false through later requests; for example, 0 - 1 gives 0.
			mSyncCount = Mathf.Max(0, mSyncCount - 1);
		}
		
		/// <summary>
		/// 引き継ぎコードを取得する
		/// </summary>
		/// <param name='onSuccess'>引き継ぎコードの取得に成功した場合</param>
		/// <param name='onError'>引き継ぎコードの取得に失敗した場合</param>
		public static void GetPassphrase(Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			mPassphrase.GetPassphrase(
				() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onError.Call();
				});
		}
		
		/// <summary>
		/// 受信箱を取得する
		/// </summary>
		/// <param name='onSuccess'>受信箱の取得に成功した場合</param>
		/// <param name='onError'>受信箱の取得に失敗した場合</param>
		public static void GetInventories(Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			mInventory.GetInventories(
				() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onError.Call();
				});
		}
		
		/// <summary>
		/// 公式メールを取得する
		/// </summary>
		/// <param name='onSuccess'>公式からのメールの取得に成功した場合</param>
		/// <param name='onError'>公式からのメールの取得に失敗した場合</param>
		public static void GetSupportMails(Action onSuccess = null, Action onError = null) {
			AddSyncCount();
			mInquiry.GetInquiryResponses(
				() => {
					RemoveSyncCount();
					onSuccess.Call();
				}, 
				() => {
					RemoveSyncCount();
					onError.Call();
				});
		}
		
		/// <summary>
		/// 受信箱を開封して課金ポイントに加算する
		/// </summary>
		/// <param name='onSuccess'>受信箱の開封に成功した場合</param>
		/// <param name='onError'>受信箱の開封に失敗した場合</param>
		public static void ReceiveCurrencyFromInventory(Action<List<InventoryData>> onSuccess = null, Action onError = null) {
			AddSyncCount();
			mInventory.ReceiveCurrencyFromInventory(
				(List<InventoryData> param) => {
					RemoveSyncCount();
					// The inventory list from the service is passed to the caller as is.
					onSuccess.Call<List<InventoryData>>(param);
				}, 
				() => {
					RemoveSyncCount();
					onError.Call();
				});
		}
		
		public static void SetNotification() {
		}
		
		/// <summary>
		/// 所持数が所定値以上になるか判定する
		/// </summary>
		/// <returns><c>true</c>, if over was ised, <c>false</c> otherwise.</returns>
		/// <param name='value'>Value.</param>
		public static bool IsOver(uint value) {
			// The current balance plus the amount is compared against 999999 in uint arithmetic.
			// Holding 999000, adding 999 gives 999999 (not over), and adding 1000 gives 1000000
			// (over).
			return (999999U < BillingPoint + value);
		}
		
		public static bool IsOver(long value) {
			// Narrows the value to uint and reuses the uint check.
			return IsOver((uint)value);
		}
		/// <summary>
		/// SakashoAPI を初期化したか？
		/// </summary>
		static bool mIsInit = false;
		
		/// <summary>
		/// Kept in this static field so that later Init calls reuse the same game object.
		/// </summary>
		static SakashoGameObject mGameObject = null;
		
		/// <summary>
		/// These service objects are created once with the class and shared by every manager call;
		/// each caches what its fetches return, and the properties above read those caches.
		/// </summary>
		static readonly UserToken UserToken = new UserToken();
		
		static readonly PlayerToken PlayerToken = new PlayerToken();
		
		static readonly Payment Payment = new Payment();

		/// <summary>
		/// Public, so callers can also reach the support-site fetch methods directly, as LoadAll
		/// does.
		/// </summary>
		public static readonly SupportSite SupportSite = new SupportSite();
		
		static readonly NgWords NgWords = new NgWords();
		
		static readonly Passphrase mPassphrase = new Passphrase();
		
		static readonly PushNotification mPushNotification = new PushNotification();
		
		static readonly Inventory mInventory = new Inventory();
		
		static readonly Inquiry mInquiry = new Inquiry();
		
		static readonly PlayerData mPlayerData = new PlayerData();
		
		/// <summary>
		/// 同期処理実行中か
		/// </summary>
		static int mSyncCount = 0;
	}
}
