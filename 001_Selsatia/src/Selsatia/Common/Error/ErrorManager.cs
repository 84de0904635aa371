/*
 * Turns Unity log output and network failures into error reports and modal dialogs for one
 * persistent ErrorManager instance. Awake claims the static instance, hooks the log callback and
 * sets the file-download error handler. Error, assert and exception logs pass from HandleLog to
 * SendDevCliendError, which cancels pending protocol traffic, sends a report built from GetInfo,
 * GetSystemInfo and CreateErrorMessage, and opens a dialog. The Open methods share two serialized
 * dialogs, and IsOpenErrorDialog keeps any second dialog from appearing while one is up.
 */
using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;
using System.Linq;
using System.Diagnostics;
using SydeRel;
using Network;
using Network.FileAccess;

using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Manager;

using LordaNia;

using Single = System.Single;

namespace Selsatia.Common.Error
{
	/// <summary>
	/// エラーマネージャ.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class ErrorManager : CachableMonoBehaviour
	{
		[SerializeField]
		OkDialogUI mOkDialogUI;
		
		[SerializeField]
		OkCancelDialogUI mOkCancelDialogUI;
		
		// サーバエラー済か.
		static readonly string[] NOT_SERVER_ERROR_LIST = new string[]{
			"Could not resolve host: hoge; No data record of requested type",
			"java.net.ConnectException: failed to connect to",
			"java.net.UnknownHostException: Unable to resolve host",
			"サーバに接続できませんでした",
			"指定されたホスト名のサーバが見つかりませんでした",
		};
		
		// DBから消す無関係なログ.
		static readonly string[] DELETE_ERROR_LIST = new string[]{
			"Selsatia.Common.SingleTask",
			"Selsatia.Common.Task",
			"SydeRel.ActionExtensions",
			"Protocol:Heartbeat",
			"Network.BaseWWWProtocol",
			"Network.WWWNetworkGameEngine",
			"Network.CConnect",
			"Network.CComplete",
			"SydeRel.CStateManager",
			"SydeRel.CFSM",
			"LordaNia.CGameClientProtocol:dispatch",
		};
		
		/// <summary>ログ.</summary>
		static event Action<string, string, LogType>
			
			mRegisterLogCallbackEvent =
			(condition, stackTrace, type) => { };
		
		/// <summary>ログ.</summary>
		public static event Action<string, string, LogType>
			
			RegisterLogCallbackEvent
		{
			add { mRegisterLogCallbackEvent += value; }
			remove { mRegisterLogCallbackEvent -= value; }
		}
		
		static ErrorManager mInstance = null;
		
		string mErrorMessage = null;
		
		public static ErrorManager Instance { get { return mInstance; } }
		
		/// <summary>
		/// True while either dialog is opening or already open; both IsOpen and IsOpened are
		/// checked so a dialog in the middle of opening also counts.
		/// </summary>
		public bool IsOpenErrorDialog
		{
			get
			{
				return mOkDialogUI.IsOpen || mOkDialogUI.IsOpened ||
						mOkCancelDialogUI.IsOpen || mOkCancelDialogUI.IsOpened;
			}
		}
		
		void Awake()
		{
			// Only the first instance that wakes registers anything; a later instance returns
			// here, leaves the static reference alone and adds no handlers.
			if (mInstance != null) return;
			
			mInstance = this;
			
			
			
			// Keeps the manager alive across scene loads, so the log hook and error handlers stay
			// valid for the rest of the run.
			DontDestroyOnLoad(this);
			
			// Every log message from then on reaches HandleLog.
			LogCallbackRegister.LogCallback += HandleLog;
			
			// This is an assignment, so it replaces any handler already set on WWWFileAccessor.
			WWWFileAccessor.mOnError = () =>
			{
				var sceneName = LoadSceneManager.CurrentSceneName;
				// During the first-start and opening scenes, closing the dialog reloads
				// FirstStarting; in any other scene it runs the usual fade-out path instead.
				if (sceneName == SceneName.FirstStarting ||
					sceneName == SceneName.PlayOpening)
				{
					Open(LOCAL_SYSTEM_TEXT_ID.Error_010.ToText(), () =>
					{
						LoadSceneManager.LoadLevelSync(SceneName.FirstStarting);
					});
				}
				else
				{
					Open(LOCAL_SYSTEM_TEXT_ID.Error_003.ToText(),
						OnClosedExceptionDialog);
				}
			};
			
			// 未定義のnotify受信.
			Protocol.Sync.Recv_undefined_notify_completed += (_) => OpenUndefinedNotifyErrorDebug();
		}
		
		/// <summary>
		/// Calls to this method are dropped unless UNITY_DEBUG is defined where they are made, so
		/// without that symbol the undefined-notify subscription in Awake opens nothing.
		/// </summary>
		[Conditional("UNITY_DEBUG")]
		void OpenUndefinedNotifyErrorDebug()
		{
			var msg = LOCAL_SYSTEM_TEXT_ID.Error_008.ToText();
			Open(msg, OnClosedExceptionDialog);
		}
		
		[Conditional("UNITY_RELEASE")]
		void OpenUndefinedNotifyErrorRelease()
		{
			var msg = LOCAL_SYSTEM_TEXT_ID.Error_003.ToText();
			Open(msg, OnClosedExceptionDialog);
		}
		
		void HandleLog(string condition, string stackTrace, LogType type)
		{
			// Messages that match the shared ignore list stop here, so neither subscribers nor the
			// server ever see them.
			if (condition.IncludeAny(SelsatiaUtils.IgnoreErrorList)) return;
			
			// コールバック.
			mRegisterLogCallbackEvent.Call(condition, stackTrace, type);
			
			// エラー系のログだったら送信.
			if (type == LogType.Error || type == LogType.Assert ||
				type == LogType.Exception)
			{
				// Warnings and plain logs have already gone to subscribers but are not reported.
				SendDevCliendError(condition, stackTrace, type);
			}
		}
		
		void SendDevCliendError(string condition, string stackTrace,
								LogType type)
		{
			// HandleLog only forwards Error, Assert and Exception, so isFatal is true for every
			// call that comes from there.
			var isFatal = type.ContainsAny(
				LogType.Assert, LogType.Exception, LogType.Error
			);
			
			if (isFatal)
			{
				// 重度のエラーなため通信キャンセル.
				Protocol.Sync.Cancel();
				Protocol.Async.Cancel();
			}
			
			// 同一のエラーは送信しない
			if (mErrorMessage != condition)
			{
				// Only the last reported condition is remembered, so only consecutive repeats are
				// skipped: the sequence A, A, B, A sends A, B, A.
				var text = GetInfo(condition);
				// append "\n\n" if assert text has.
				if (text.IsNotNullOrWhiteSpace()) text += "\n\n";
				
				text += GetSystemInfo() + CreateErrorMessage(
					condition, stackTrace, type
				);
				// The condition is stored before sending, so a repeat of it is skipped even while
				// this report is still in flight.
				mErrorMessage = condition;
				
				Protocol.Async.send_submit_cl_error_log(text);
			}
			
			// The dialog opens whether or not the report was sent, so a repeated fatal log still
			// brings up the error dialog unless one is already open.
			if (isFatal)
			{
				// 例外レポートの最中であることを表示する.
				OpenExceptionDialog();
			}
		}
		
		void OpenExceptionDialog()
		{
			
			
			var msg = LOCAL_SYSTEM_TEXT_ID.Error_005.ToText();
			
			Open(msg, OnClosedExceptionDialog);
		}
		
		#region Open
		
		/// <summary>
		/// 通信エラーで<see cref="ErrorManager.OkCancelDialogUI"/>を開く.
		/// </summary>
		/// <param name="rpc">RPC ID.</param>
		/// <param name="error">エラー.</param>
		/// <param name="onClosedFromOkButtonUI">
		/// ダイアログを閉じた時、左側のボタンを押した場合のコールバック処理.
		/// </param>
		/// <param name="onClosedFromCancelButtonUI">
		/// ダイアログを閉じた時、右側のボタンを押した場合のコールバック処理.
		/// </param>
		public void OpenNetworkErrorDialog(int rpc, string error,
										   Action onClosedFromOkButtonUI = null,
										   Action onClosedFromCancelButtonUI = null)
		{
			// Returns without touching the callbacks if a dialog is already up, so the callbacks
			// of the first dialog stay in place.
			if (IsOpenErrorDialog) return;
			
			SelsatiaUtils.InvisibleWebViewAll();
			
			// 通信エラーメッセージ.
			var msg = GetErrorMessage(rpc, error);
			
			// Both close handlers are replaced on every open, so a new call's callbacks never run
			// alongside an earlier call's.
			mOkCancelDialogUI.mClosedFromOkButtonUI = () =>
			{
				onClosedFromOkButtonUI.Call();
			};
			
			mOkCancelDialogUI.mClosedFromCloseButtonUI = () =>
			{
				onClosedFromCancelButtonUI.Call();
			};
			// The message is wrapped in the [000000]…[-] markup that the dialog's label renders.
			mOkCancelDialogUI.SetMessage("[000000]{0}[-]".FormatWith(msg));
			mOkCancelDialogUI.Open();
		}
		
		/// <summary>
		/// Only the RPC number is formatted into the Error_004 text, for example rpc 12 fills its
		/// placeholder with 12.
		/// </summary>
		static string GetErrorMessage(int rpc, string error)
		{
			var msg = LOCAL_SYSTEM_TEXT_ID.Error_004.FormatWith(rpc);
			
			return msg;
		}
		
		/// <summary>
		/// エラーメッセージで<see cref="ErrorManager.OkDialogUI"/>を開く.
		/// </summary>
		/// <param name="message">通信エラーメッセージ.</param>
		/// <param name="onClosed">ダイアログを閉じた時のコールバック処理.</param>
		public void Open(string message, Action onClosed)
		{
			// A second call while any error dialog is showing is dropped with its onClosed
			// callback, so that callback never runs.
			if (IsOpenErrorDialog) return;
			
			SelsatiaUtils.InvisibleWebViewAll();
			
			// The close handler is replaced on each open, so only the latest caller's onClosed
			// runs.
			mOkDialogUI.mClosed = () => onClosed.Call();
			mOkDialogUI.SetMessage("[000000]{0}[-]".FormatWith(message));
			mOkDialogUI.Open();
		}
		
		#endregion Open
		
		/// <summary>
		/// Runs the error fade-out and then a white fade-in once the fade-out reports it is done.
		/// </summary>
		void OnClosedExceptionDialog()
		{
			LoadingManager.StartFadeOutTransitionFromError(() =>
			{
				LoadingManager.StartWhiteFadeIn(null);
			});
		}
		
		/// <summary>
		/// Each line is a key:value pair, for example "os:" followed by SystemInfo.operatingSystem,
		/// and the block ends with two blank lines that separate it from the condition section.
		/// </summary>
		static string GetSystemInfo()
		{
			var builder = new StringBuilder();
			builder.AppendLine("-Info");
			builder.AppendLine();
			
			// 共通.
			builder.AppendLine("os:{0}".FormatWith(SystemInfo.operatingSystem));
			builder.AppendLine("user_id:{0}".FormatWith(MngPlayerInfo.UserID));
			builder.AppendLine("platform_id:{0}"
				.FormatWith(ConfigManager.Instance.PlarformID));
			
			builder.AppendLine("job_name:{0}".FormatWith(BuildInfoUtils.JobName));
			builder.AppendLine("build_date:{0}".FormatWith(BuildInfoUtils.BuildDate));
			builder.AppendLine("build_number:{0}"
				.FormatWith(BuildInfoUtils.BuildNumber));
			builder.AppendLine("r:{0}".FormatWith(BuildInfoUtils.SvnRevision));
			builder.AppendLine("current_scene_name:{0}"
				.FormatWith(LoadSceneManager.CurrentSceneName));
			builder.AppendLine("before_scene_name:{0}"
				.FormatWith(LoadSceneManager.BeforeSceneName));
			
			builder.AppendLine();
			builder.AppendLine();
			
			return builder.ToString();
		}
		
		/// <summary>
		/// Builds labelled Condition, StackTrace and Type sections, then drops every line that
		/// contains an entry of DELETE_ERROR_LIST.
		/// </summary>
		public static string CreateErrorMessage(string condition,
												string stackTrace,
												LogType type)
		{
			var builder = new StringBuilder();
			builder.AppendLine("-Condition").AppendLine();
			builder.AppendLine(condition).AppendLine();
			
			builder.AppendLine("-StackTrace").AppendLine();
			builder.AppendLine(stackTrace);
			
			builder.AppendLine("-Type").AppendLine();
			builder.AppendLine(string.Empty + type).AppendLine();
			
			var msg = builder.ToString();
			
			// 不要なログ削除.
			var buf = msg.Split("\n")
				.Where(x => !x.IncludeAny(DELETE_ERROR_LIST));
			
			// Rejoined with "\n", so a trace line such as one from Network.CConnect is gone and
			// the other lines keep their order.
			return buf.ConcatWith("\n");
		}
		
		/// <summary>
		/// コンパイルして作ったアセットバンドルを消して作り直させる.
		/// </summary>
		public static string GetInfo(string condition)
		{
			// For a known asset bundle message, the first run of word characters ending in
			// "assetbundle" is taken from the condition and turned into a hint; for example
			// "gamemaster.assetbundle" yields that name followed by the hint text.
			if (condition.Contains("because it references scripts that are not compatible with the currently loaded ones. Rebuild the AssetBundle to fix this error."))
			{
				// "gamemaster.assetbundle"を取る
				var regEx = System.Text.RegularExpressions.Regex.Match(
					condition, @"(\w+?).assetbundle"
                );
                // If the pattern does not match, the capture list is empty and an empty string is
                // returned, so SendDevCliendError adds no hint.
                var capture = regEx.Captures;
                if (capture == null || capture.Count == 0) return string.Empty;
                var text = capture[0].Value;
                return text + " を作成し直す必要があります";
			}
			
			if (condition.Contains("Cannot load cached AssetBundle. A file of the same name is already loaded from another AssetBundle."))
			{
				// "hoge.assetbundle"を取る
				var regEx = System.Text.RegularExpressions.Regex.Match(
					condition, @"(\w+?).assetbundle"
                );
                var capture = regEx.Captures;
                if (capture == null || capture.Count == 0) return string.Empty;
                var text = capture[0].Value;
                return text + " という名前のアセットバンドルは既に読み込まれています";
			}
			
			// A format-index exception gets a fixed hint about missing format arguments; any other
			// condition falls through to an empty string.
			if (condition.Contains("FormatException: Index (zero based) must be greater than or equal to zero and less than the size of the argument list."))
			{
				return "文字列の {0} や {1} などの書式項目に該当するパラメータが指定されていません";
			}
			
            return string.Empty;
		}

		/// <summary>
		/// ダウンロードエラー表示.
		/// </summary>
		public static void OpenFromResourceDownloadError()
		{
			// Static entry points do nothing until Awake has set the instance.
			if (Instance == null) return;
			Instance.Open(LOCAL_SYSTEM_TEXT_ID.Error_006.ToText(), () =>
				LoadingManager.StartFadeOutTransition(LoadSceneManager.ReturnSceneName)
			);
		}

		/// <summary>
		/// セッションエラー表示.
		/// </summary>
		public static void OpenFromSessionError()
		{
			if (Instance == null) return;
			Instance.Open(LOCAL_SYSTEM_TEXT_ID.Error_001.ToText(), () =>
				LoadingManager.StartFadeOutTransition(LoadSceneManager.ReturnSceneName)
			);
		}
		
		/// <summary>
		/// エラー通知<see cref="LordaNia.RecvErrorNotify"/>エラー表示.
		/// </summary>
		public static void OpenFromErrorNotify(RESULT_CODE result)
		{
			if (Instance == null) return;
			
			var msg = LOCAL_SYSTEM_TEXT_ID.Error_003.ToText();
			Instance.Open(msg, () =>
				LoadingManager.StartFadeOutTransition(
					LoadSceneManager.ReturnSceneName
				)
			);
		}
		
		/// <summary>
		/// Calls each dialog path in turn; because every Open returns while a dialog is open, later
		/// calls in this list may show nothing.
		/// </summary>
		public static void OpenAll()
		{
			if (Instance == null) return;
			{
				Instance.OpenExceptionDialog();
				Instance.OpenNetworkErrorDialog(0, string.Empty);
				Instance.OpenUndefinedNotifyErrorDebug();
				OpenFromResourceDownloadError();
				OpenFromSessionError();
				OpenFromErrorNotify(RESULT_CODE.ERROR_GENERIC);
			}
		}
	}
}
