/*
 * Fetches the game-linkage token from Sakasho and prepares a packed form of it for sending to the
 * game server.
 */
using System;
using System.Text;
using Selsatia.Sakasho;
using SydeRel;
using LitJson;

namespace Selsatia.Sakasho
{
	/// <summary>プレイヤートークンクラス.</summary>
	public class PlayerToken
	{
		/// <summary>抽選から購入へ進む時に必要なトークン.</summary>
		public string GameLinkageToken { get; private set; }

		/// <summary>抽選から購入へ進む時に必要なトークンを暗号化したもの</summary>
		///
		/// <remarks>
		/// この値をゲームサーバーへ送付してPlayerIdを取得する必要があります
		/// </remarks>
		public string EncryptionToken { get; private set; }

		/// <summary>サーバへ送信するトークンを取得する.</summary>
		///
		/// <param name="onSuccess">成功時に呼び出すイベント.</param>
		/// <param name="onError">失敗時に呼び出すイベント.</param>
		public void GetLinkagePlayerToken(
			Action onSuccess = null,
			SakashoSystemCallback.OnError onError = null)
		{
			SakashoGameServerLinkage.GetLinkagePlayerToken(
			json =>
			{
				var jsonData = JsonMapper.ToObject(json);
				GameLinkageToken
					= jsonData["sakasho_player_game_linkage_token"].ToString();

				// The token's UTF-8 bytes go through the network packer, and the result is joined
				// into one string with a comma separator via ConcatWith; that string becomes
				// EncryptionToken.
				var binary = global::Network.WWWNetworkGameEngine.Packer.Pack(
						Encoding.UTF8.GetBytes(GameLinkageToken));

				EncryptionToken = binary.ConcatWith(",");

				onSuccess.Call();
			},
			error =>
			{
				// onError is null-checked and handed the SDK error object unchanged.
				if (onError != null)
				{
					onError.Invoke(error);
				}
			});
		}
	}
}
