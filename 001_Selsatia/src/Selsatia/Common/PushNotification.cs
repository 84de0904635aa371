/*
 * Wraps the SakashoPushNotification calls that register the device, accept or block push
 * notifications, read whether notifications are accepted and ask the server to send one to a
 * player. Each public method starts one asynchronous request. It turns the SDK's success or error
 * callback into the caller's own callbacks, formatting the error code and detail into a message
 * where the callback takes a string. The only state kept is IsAcceptNotification, which changes
 * only when a status request succeeds.
 */
using System;
using LitJson;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>プッシュ通知ノティフィケーションクラス.</summary>
	public sealed class PushNotification
	{
		/// <summary>インスタンスを生成する.</summary>
		public PushNotification() { }

		/// <summary>プッシュ通知機能が有効かのフラグ.</summary>
		public bool IsAcceptNotification { get; private set; }

		/// <summary>プッシュ通知Dll初期化.</summary>
		public void RegisterNotification()
		{
			SakashoPushNotification.RegisterPushNotificationSettings();
		}

		/// <summary>プッシュ通知機能を有効にする.</summary>
		///
		/// <remarks>
		/// SakashoGameObject.Setupが完了した後に一度だけ実行してください。
		/// </remarks>
		///
		/// <param name="onSuccess">成功時に呼び出されるイベント.</param>
		/// <param name="onError">失敗時に呼び出されるイベント.</param>
		public void AcceptPushNotification(Action onSuccess, Action onError)
		{
			AcceptPushNotification(onSuccess, onError, false);
		}

		/// <summary>
		/// The retried flag limits the DEVICE_TOKEN_NOT_SET path to one extra request, so a device
		/// whose token never appears ends in onError instead of looping.
		/// </summary>
		private void AcceptPushNotification(Action onSuccess, Action onError, bool retried)
		{
			SakashoPushNotification.AcceptPushNotifications(
			json =>
			{
				onSuccess.Call();
			},
			resultCode =>
			{
				// デバイストークンが存在しない場合
				// プッシュ通知の端末登録の処理を再度呼ぶ
				if (resultCode.ErrorCode == "DEVICE_TOKEN_NOT_SET" && !retried)
				{
					// A first DEVICE_TOKEN_NOT_SET result sends the same request once more with the same
					// callbacks. onError runs for other results or a repeated DEVICE_TOKEN_NOT_SET.
					AcceptPushNotification(onSuccess, onError, true);
				}
				else
				{
					onError.Call();
				}
			});
		}

		/// <summary>プッシュ通知機能を無効にする.</summary>
		///
		/// <remarks>
		/// SakashoGameObject.Setupが完了した後に一度だけ実行してください。
		/// </remarks>
		///
		/// <param name="onSuccess">成功時に呼び出されるイベント.</param>
		/// <param name="onError">失敗時に呼び出されるイベント.</param>
		public void BlockPushNotification(Action onSuccess, Action onError)
		{
			SakashoPushNotification.BlockPushNotifications(
			json =>
			{
				onSuccess.Call();
			},
			resultCode =>
			{
				onError.Call();
			});
		}

		/// <summary>プッシュ通知が可能な状態かを確認する.</summary>
		///
		/// <param name="onSuccess">成功時に呼び出されるコールバック.</param>
		/// <param name="onError">失敗時に呼び出されるコールバック.</param>
		public void GetPushNotificationStatus(
			Action<bool, string> onSuccess,
			Action<string> onError)
		{
			SakashoPushNotification.GetPushNotificationStatus(
			json =>
			{
				JsonData jsonData = JsonMapper.ToObject(json);

				// Only an is_accepted value that parses to 1 counts as accepted; any other value
				// sets the flag false, and the raw JSON is still passed on to onSuccess.
				this.IsAcceptNotification =
					1 == jsonData["is_accepted"].ToString().ToIntOrDefault();

				onSuccess.Call(this.IsAcceptNotification, json);
			},
			result =>
			{
				// The error text embeds result.ErrorCode and result.ErrorDetailJSON, so the caller
				// receives the server's reason as a single string.
				var error =
					"通知状態の取得に失敗しました。result_code = {0}\n detail = {1}"
						.FormatWith(result.ErrorCode, result.ErrorDetailJSON);

				onError.Call(error);
			});
		}
		
		/// <summary>プッシュ通知の送信処理をゲームサーバへ要求する.</summary>
		///
		/// <param name="playerId">プレイヤーID</param>
		/// <param name="time">通知の有効期限有する時間(秒).</param>
		/// <param name="key">Androidでのみ使用するキー.</param>
		/// <param name="title">ステータスバーに通知した時に出る見出し.</param>
		/// <param name="message">ステータスバーに通知した時に出るメッセージ.</param>
		/// <param name="onSuccess">成功した時の処理.</param>
		/// <param name="onError">失敗した時の処理.</param>
		public void SendPushNotification(
			int playerId,
			int time,
			string key,
			string title,
			string message,
			Action onSuccess,
			Action<string> onError)
		{
			// The payload carries the message, title and collapse key as given, with TimeToLive
			// taken from time and fixed large and small icon names.
			var data = new SakashoPushNotificationPayload();
			data.Message                = message;
			data.TimeToLive             = time;
			data.AndroidMessageTitle    = title;
			data.AndroidCollapseKey     = key;
			data.AndroidLargeIconName   = "app_icon_large";
			data.AndroidSmallIconName   = "app_icon_small";

			// The server call takes an array of recipients, so the single playerId is wrapped in a
			// one-element array.
			SakashoPushNotification.SendPushNotification(new int[] { playerId },
				data,
				json =>
				{
					onSuccess.Call();
				},
				result =>
				{
					var error =
						"通知に失敗しました。result_code = {0}\n detail = {1}"
							.FormatWith(result.ErrorCode, result.ErrorDetailJSON);

					onError.Call(error);
				});
		}
	}
}
