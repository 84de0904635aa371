/*
 * Fetches the player's passphrase from Sakasho and keeps it in Value.
 */
using LitJson;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Sakasho
{
	/// <summary>Passphraseクラス.</summary>
	public class Passphrase
	{
		/// <summary>インスタンスを生成する.</summary>
		public Passphrase() { }

		/// <summary>passphrase文字列を取得します.</summary>
		public string Value { get; private set; }

		/// <summary>passphrase文字列の取得をします.</summary>
		/// <remarks>
		/// SakashoGameObjectのSetup以降で実行してください。
		/// </remarks>
		///
		/// <param name="onSuccess">成功時に呼び出されるコールバック</param>
		/// <param name="onError">失敗時に呼び出されるコールバック</param>
		public void GetPassphrase(
			Action onSuccess = null,
			Action onError = null)
		{
			SakashoPassphrase.GetPassphrase(
			json =>
			{
				JsonData jsonData = JsonMapper.ToObject(json);
				// Value is set only here, so it stays null until a request succeeds, and a failed
				// request leaves any earlier value in place.
				Value = jsonData["passphrase"].ToString();

				onSuccess.Call();
			},
			result =>
			{
				onError.Call();
			});
		}
	}
}
