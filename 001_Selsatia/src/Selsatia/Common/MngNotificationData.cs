using System;
using LordaNia;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// 端末PUSH設定データ管理
	/// </summary>
	public static class MngNotificationData
	{
		/// <summary>
		/// イベント登録済みフラグです。
		/// </summary>
		static bool mIsRegisterEvent = false;

		/// <summary>
		/// 端末PUSH設定データ.
		/// </summary>
		public static NotificationDataWithMst Data
		{
			get;
			private set;
		}

		/// <summary>
		/// 初期化します。
		/// </summary>
		public static void Init()
		{
			// Data stays null until the first push flag notify arrives.
			Data = null;
		}

		/// <summary>
		/// イベントを登録します。
		/// </summary>
		public static void RegisterNotify()
		{
			// A second subscription would run the handler twice per notify.
			if( mIsRegisterEvent )
				return;

			mIsRegisterEvent = true;

			Protocol.Recv_get_push_flag_notify_completed += OnRecvGetPushFlagNotify;
		}

		/// <summary>
		/// 受信通知.
		/// </summary>
		/// <param name="param"></param>
		static void OnRecvGetPushFlagNotify( RecvGetPushFlagNotify param )
		{
			Data = new NotificationDataWithMst( param.notification_data );
		}

		/// <summary>
		/// 端末PUSH通知設定の送信
		/// </summary>
		/// <param name="data"></param>
		/// <param name="onCompleted"></param>
		public static void SendSetPushFlag( NotificationDataWithMst data, Action onCompleted = null )
		{
			var sync = Protocol.Sync;

			sync.Recv_set_push_flag_r_completed_once += param =>
			{
				onCompleted.Call();
			};

			// This only sends; local Data is replaced only when the next push flag notify arrives.
			sync.send_set_push_flag( data.Data );
		}
	}
}
