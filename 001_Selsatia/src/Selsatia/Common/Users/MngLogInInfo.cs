namespace Selsatia.Common.Users
{
	using System;
	using LordaNia;
	using global::Network.FileAccess;
	using UnityEngine;

	/// <summary>
	/// ログイン情報: the server addresses, the app version check and the game-server login.
	/// </summary>
	public static class MngLogInInfo
	{
		/// <summary>Addresses of the draft WebSocket servers; one is chosen by the player id.</summary>
		public static string[] WebSocketUrlList { get; private set; } = new string[0];

		/// <summary>Global's InitProtocolData runs after Title has fetched the addresses: they are kept.</summary>
		public static void Init()
		{
		}

		/// <summary>
		/// Takes the server addresses from the setting (ConfigManager): points both protocol channels
		/// at its HTTP address and lists its WebSocket address. onError when the setting has none.
		/// </summary>
		public static void SendGetServerURL(Action onRecv, Action onError)
		{
			string httpUrl = ConfigManager.Instance.HttpURL;
			if (string.IsNullOrEmpty(httpUrl))
			{
				if (onError != null) onError();
				return;
			}
			Protocol.SetEntryPoint(httpUrl);
			WebSocketUrlList = new string[] { ConfigManager.Instance.WebSocketURL };
			if (onRecv != null) onRecv();
		}

		/// <summary>
		/// Asks the server for the current app version of this platform: onSame when it is the
		/// client's own, else onDiffer with the store address of the new version.
		/// </summary>
		public static void SendCheckAppVersion(Action onSame, Action<string> onDiffer)
		{
			Protocol.Sync.Recv_get_version_r_completed_once += param =>
			{
				GameVersion version = Platform.Now == Platform.IOS ? param.ios_ver : param.android_ver;
				if (version == null || version.version == ConfigManager.Instance.AppVersion)
				{
					if (onSame != null) onSame();
				}
				else if (onDiffer != null)
				{
					onDiffer(version.game_dl_url);
				}
			};
			Protocol.Sync.send_get_version();
		}

		/// <summary>
		/// Logs in to the game server with the platform player id: onOk on success, else onError with
		/// the server's result code.
		/// </summary>
		public static void Send(Action onOk, Action<RESULT_CODE> onError)
		{
			Authentication auth = new Authentication();
			auth.platform_id = ConfigManager.Instance.PlarformID ?? string.Empty;
			auth.os_info = SystemInfo.operatingSystem;
			auth.model_name = SystemInfo.deviceModel;

			Protocol.Sync.Recv_login_r_completed_once += param =>
			{
				if (param.result == (int)RESULT_CODE.SUCCESS)
				{
					if (onOk != null) onOk();
				}
				else if (onError != null)
				{
					onError((RESULT_CODE)param.result);
				}
			};
			Protocol.Sync.send_login(auth);
		}
	}
}
