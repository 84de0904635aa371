/*
 * Caches the server replies for a WBC order, reward and match result in static fields that other
 * code reads. Send issues the three requests as tasks of a MultiTask. Each task finishes when its
 * result response arrives. Each response's result code is folded into mResultCode, which IsSkip
 * checks together with the order reply and the order notification.
 */
using System;
using Selsatia.Common;
using LordaNia;
using static Protocol;

namespace Selsatia.Scenes.Retirement
{
	public static class MngWbcInfo
	{
		private static RecvWbcOrderNotify mOrderNotify = null;
		private static RecvWbcRewardNotify mRewardNotify = null;
		private static RecvWbcMatchResultNotify mMatchResultNotify = null;
		private static RecvGetWbcOrderR mRecvGetWbcOrderR = null;
		private static int mResultCode = (int)RESULT_CODE.SUCCESS;

		public static RecvWbcOrderNotify OrderNotify { get { return mOrderNotify; } }
		public static RecvWbcRewardNotify RewardNotify { get { return mRewardNotify; } }
		public static RecvWbcMatchResultNotify MatchResultNotify { get { return mMatchResultNotify; } }

		/// <summary>
		/// Clears only the three notification caches. mRecvGetWbcOrderR and mResultCode keep their
		/// values until the next Send.
		/// </summary>
		public static void Init()
		{
			mOrderNotify = null;
			mRewardNotify = null;
			mMatchResultNotify = null;
		}

		//Wbc注文時直接通信終了だった場合
		public static bool IsSkip()
		{
			// This reads mRecvGetWbcOrderR and mOrderNotify, so call it only after Send has
			// received both. It skips unless every result succeeded and the bulletin is the
			// RESULT type.
			return mRecvGetWbcOrderR.getResult() != RESULT_CODE.SUCCESS ||
				   mOrderNotify.getWbcBulletinsType() != WBC_BULLETINS_TYPE.RESULT ||
				   mResultCode != (int)RESULT_CODE.SUCCESS;
		}

		public static void Send(Action onComplated = null)
		{
			// Reset before each send, so codes from an earlier call cannot force a skip.
			mResultCode = (int)RESULT_CODE.SUCCESS;

			var multiTask = new MultiTask();
			//Wbc注文確認
			multiTask.Add(
				(end) =>
				{				
					// Handlers are registered before the request is sent, so they are in place
					// when the reply comes. Only the result handler calls end. The notification
					// handlers just store what arrives and are not awaited.
					Sync.Recv_get_wbc_order_r_completed_once += (RecvGetWbcOrderR param) =>
					{
						mRecvGetWbcOrderR = param;
						//基本エラーコード初期時成功
						//１つでもエラーだったらSkip(戦術画面へ）
						mResultCode |= (int)param.result;

						end();
					};

					Sync.Recv_wbc_order_notify_completed_once += (RecvWbcOrderNotify notify) =>
					{
						mOrderNotify = notify;
					};
					Sync.send_get_wbc_order();

				}
			);

			//Wbc報酬確認
			multiTask.Add(
				(end) =>
				{
					Sync.Recv_get_wbc_reward_r_completed_once += (RecvGetWbcRewardR param) =>
					{
						//基本エラーコード初期時成功
						//１つでもエラーだったらSkip(戦術画面へ）
						mResultCode |= (int)param.result;

						end();
					};

					Sync.Recv_wbc_reward_notify_completed_once += (RecvWbcRewardNotify notify) =>
					{
						mRewardNotify = notify;
					};
					Sync.send_get_wbc_reward();
				}
			);

			//Wbc試合結果確認
			multiTask.Add(
				(end) =>
				{
					Sync.Recv_get_wbc_match_result_r_completed_once += (RecvGetWbcMatchResultR param) =>
					{
						//基本エラーコード初期時成功
						//１つでもエラーだったらSkip(戦術画面へ）
						mResultCode |= (int)param.result;

						end();
					};

					Sync.Recv_wbc_match_result_notify_completed_once += (RecvWbcMatchResultNotify notify) =>
					{
						mMatchResultNotify = notify;
					};
					Sync.send_get_wbc_match_result();
				}
			);

			multiTask.Play(onComplated);
		}
	}
}
