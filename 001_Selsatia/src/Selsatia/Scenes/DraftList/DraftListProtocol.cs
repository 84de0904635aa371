/*
 * Requests the data the draft page top needs: draft start-time info and the bet-status list.
 * SendGetDraftBefInfo always sends synchronously, and onRecv is tied only to the bet-info request,
 * not to the start-info one.
 */
using System;
using SydeRel;
using LordaNia;
using UnityEngine;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.DraftList
{
	public static class DraftListProtocol
	{
		/// <summary>
		/// ドラフトページトップ表示に必要な情報取得
		/// </summary>
		/// <param name="onRecv">受信完了時に呼ばれるコールバック</param>
		public static void SendGetDraftBefInfo( Action onRecv = null )
		{
			SendGetDraftBefInfoSync( true, onRecv );
		}

		/// <summary>
		/// ドラフトページトップ表示に必要な情報取得
		/// </summary>
		/// <param name="isSync">同期リクエストか否か</param>
		/// <param name="onRecv">受信完了時に呼ばれるコールバック</param>
		public static void SendGetDraftBefInfoSync( bool isSync, Action onRecv )
		{
			// 開催日等提供時刻情報API
			MngDraftStartInfo.SendSync( isSync );

			// ベット状況情報取得API
			MngBetInfoList.SendSync( isSync, () =>
			{
				onRecv.Call();
			});
		}
	}
}
