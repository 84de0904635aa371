/*
 * Holds the draft point total, capped at 999,999,999, and notifies subscribers after every change.
 * All updates pass through Modify, whether from registered sell notifications, from Set, or from a
 * successful bet reply.
 */
namespace Selsatia.Common.Users
{
	using System;
	using SydeRel;

	/// <summary>ドラフトポイント管理</summary>
	public static class MngDraftPoint
	{
		#region Member
		/// <summary>ドラフトポイント</summary>
		private static long mDraftPoint;

		/// <summary>通知登録済みフラグ</summary>
		private static bool mIsRegisterEvent;
		#endregion
		#region Event
		/// <summary>所持Ｐ変更時に呼ばれるメソッド</summary>
		public static event Action<long> mOnChanged = (a) => { };
		#endregion
		#region Accessor
		/// <summary>ドラフトポイントの取得</summary>
		public static long Value
		{
			get { return mDraftPoint; }
		}
		#endregion
		#region Methodo
		/// <summary>初期化</summary>
		public static void Init()
		{
			mDraftPoint = 0;
			// Listeners are reset, but the protocol handlers added by RegisterNotify stay, because
			// the registered flag is not cleared.
			mOnChanged = (a) => { };
		}

		/// <summary>通知登録</summary>
		public static void RegisterNotify()
		{
			if (mIsRegisterEvent)
			{
				return;
			}
			mIsRegisterEvent = true;

			//選手売却（通常）時の通知
			Protocol.Recv_sell_member_result_notify_completed +=
			(LordaNia.RecvSellMemberResultNotify param) => { Modify(param.add_draft_point); };
			//選手売却（置き場）時の通知
			Protocol.Recv_sell_depot_member_result_notify_completed +=
			(LordaNia.RecvSellDepotMemberResultNotify param) => { Modify(param.add_draft_point); };
			//アイテム売却時の通知
			Protocol.Recv_sell_equip_result_notify_completed +=
			(LordaNia.RecvSellEquipResultNotify param) => { Modify(param.sell_equip_info.add_draft_point); };
		}

		/// <summary>設定</summary>
		public static void Set(long value)
		{
			// Turns an absolute value into a delta so the cap and the change event still apply;
			// e.g. 500 followed by Set(800) calls Modify(300).
			Modify(value - Value);
		}

		/// <summary>
		/// 修正する
		/// </summary>
		public static void Modify(long value)
		{
			long result = mDraftPoint + value;

			// Only the upper bound is enforced: 999,999,990 plus 20 stores 999,999,999.
			mDraftPoint = Math.Min(999999999, result);

			mOnChanged.Call(mDraftPoint);
		}

		/// <summary>指定した分を足した時に999,999,999を超えているか</summary>
		public static bool IsOver(long value)
		{
			// True when the sum passes the cap; e.g. 999,999,000 with 999 is false, with 1,000
			// true.
			return 999999999 < mDraftPoint + value;
		}

		/// <summary>指定した分を足した時に999,999,999を超えているか</summary>
		public static bool IsOver(uint value)
		{
			return IsOver((long)value);
		}

		/// <summary>新入札に必要なドラフトポイントを送信</summary>
		public static void SendAddBetDraftPoint(uint index, uint usePoint, ulong baseballBoyId, Action<RESULT_CODE> callback = null)
		{
			// The reply handler is attached before sending; on SUCCESS the spent points are
			// subtracted, since negating a uint yields a long, and the callback gets the result
			// either way.
			Protocol.Sync.Recv_new_add_bet_draft_point_r_completed_once +=
			(LordaNia.RecvNewAddBetDraftPointR param) =>
			{
				if (param.getResult() == RESULT_CODE.SUCCESS)
				{
					Modify(-usePoint);
				}
				callback.Call(param.getResult());
			};
			Protocol.Sync.send_new_add_bet_draft_point(index, usePoint, baseballBoyId);
		}
		#endregion
	}
}
