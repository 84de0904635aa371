/*
 * Holds the player's identity as reported by the Sakasho user-token API and fills it in from the
 * server's JSON replies. GetPlayerStatus and CreatePlayer are the only methods that set PlayerId,
 * PlayerAccountStatus and IsCreated, and a failed call of either clears IsCreated.
 * CreatePlayerFromPassphrase only reports success or failure and leaves all three untouched.
 * SakashoManager starts these calls and reads the properties afterwards.
 */
using LitJson;
using SydeRel;
using System;
using System.Diagnostics;

namespace Selsatia.Sakasho {
	public sealed class UserToken {
		public UserToken() { }
		
		/// <summary>
		/// プレイヤーID
		/// サーバーと通信する必要あり
		/// </summary>
		/// <value>プレイヤーID</value>
		public string PlayerId { get; private set; }
		
		/// <summary>
		/// プレイヤーステータス（発表中・発表前・BAN中 etc..）
		/// サーバー通信する必要あり
		/// </summary>
		/// <value>プレイヤーステータス</value>
		public int PlayerAccountStatus { get; private set; }
		
		/// <summary>
		/// 生成済みか？
		/// サーバーと通信する必要あり
		/// </summary>
		/// <value>プレイヤーID生成されていたら true</value>
		public bool IsCreated { get; private set; }
		
		/// <summary>
		/// 現在のプレイヤーステータスを取得する
		/// </summary>
		/// <param name="onSuccess">取得成功</param>
		/// <param name="onError">取得失敗</param>
		public void GetPlayerStatus(Action onSuccess = null, SakashoSystemCallback.OnError onError = null) {
			SakashoUserToken.GetPlayerStatus(
				(json) => {
					var data = JsonMapper.ToObject(json);
					// is_created is read as text and converted, so only a value of 1 counts as
					// created; 0 gives false.
					IsCreated = data["is_created"].ToString().ToInt() == 1;
					if (IsCreated) {
						PlayerId = data["player_id"].ToString();
						PlayerAccountStatus = data["player_account_status"].ToString().ToInt();
						onSuccess.Call();
					} else if (onError != null) {
						onError(new SakashoError(-1, string.Empty));
					}
				}, 
				(error) => {
					IsCreated = false;
					if (onError != null) {
						onError(error);
					}
				});
		}
		
		/// <summary>
		/// プレイヤーIDを作成する
		/// サーバーと通信する必要あり
		/// </summary>
		/// <param name="onSuccess">作成成功</param>
		/// <param name="onError">作成失敗</param>
		public void CreatePlayer(Action onSuccess = null, SakashoSystemCallback.OnError onError = null) {
			SakashoUserToken.CreatePlayer(
				(json) => {
					var data = JsonMapper.ToObject(json);
					PlayerId = data["player_id"].ToString();
					PlayerAccountStatus = data["player_account_status"].ToString().ToInt();
					// IsCreated turns true only after both fields have been filled from the reply.
					IsCreated = true;
					onSuccess.Call();
				}, 
				(error) => {
					IsCreated = false;
					if (onError != null) {
						onError(error);
					}
				});
		}
		
		/// <summary>
		/// 引継ぎコードよりプレイヤーID作成
		/// サーバーと通信必要あり
		/// </summary>
		/// <param name="passphrase"> 引継ぎコード</param>
		/// <param name="onSuccess">作成成功</param>
		/// <param name="onError">作成失敗</param>
		public void CreatePlayerFromPassphrase(string passphrase, Action onSuccess = null, Action onError = null) {
			SakashoUserToken.CreatePlayerFromPassphrase(
				passphrase, 
				(json) => {
					// The JSON reply is ignored, so GetPlayerStatus is needed afterwards to load
					// the new player's id.
					onSuccess.Call();
				},
				(error) => {
					onError.Call();
				});
		}
		
		/// <summary>
		/// 端末登録を解除する
		/// </summary>
		[Conditional("UNITY_DEBUG")]
		public void ClearDeviceLoginData() {
			// Calls to this method are compiled out unless UNITY_DEBUG is defined.
			SakashoUserToken.ClearDeviceLoginData();
		}
	}
}
