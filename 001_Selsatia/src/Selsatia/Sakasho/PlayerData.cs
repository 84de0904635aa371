/*
 * Saves a fixed beta-user flag as Sakasho player data. Because the method is marked Conditional,
 * calls to it are compiled only where ENABLE_OBT is defined; elsewhere the call disappears and
 * neither callback runs.
 */
using LitJson;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Diagnostics;

namespace Selsatia.Sakasho
{
	/// <summary>プレイヤー情報クラス.</summary>
	public class PlayerData
	{
		/// <summary>インスタンスを生成する.</summary>
		public PlayerData() { }

		/// <summary>登録・取得する際に使用するKeyStringの配列</summary>
		private static readonly string[] BETA_USER_NAME =
			new string[] { "beta_user" };

		/// <summary>OBT時のプレイヤー情報を保存します.</summary>
		///
		/// <remarks>SakashoGameObjectのSetup以降で実行してください。</remarks>
		///
		/// <param name="onSuccess">成功時に呼び出されるコールバック</param>
		/// <param name="onError">失敗時に呼び出されるコールバック</param>
		[Conditional("ENABLE_OBT")]
		public void SaveObtPlayerData(
			Action onSuccess = null,
			Action onError = null)
		{
			// The value serialized is {"beta_user":{"is_play":1}}, saved under the single key
			// listed in BETA_USER_NAME.
			var BETA_DATA           = new Dictionary<string, object>();
			var PARAMETER_DATA      = new Dictionary<string, object>();
			PARAMETER_DATA.Add("is_play", 1);
			BETA_DATA.Add("beta_user", PARAMETER_DATA);
			var val					= JsonMapper.ToJson(BETA_DATA);

			SakashoPlayerData.SavePlayerData(BETA_USER_NAME,
				val.ToString(), true,
			json =>
			{
				onSuccess.Call();
			},
			result =>
			{
				onError.Call();
			});
		}
	}
}
