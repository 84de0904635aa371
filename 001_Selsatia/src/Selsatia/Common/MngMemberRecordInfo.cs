/*
 * Keeps the client's copies of member record info and hidden-reward info, refilled whenever the
 * matching server notifications arrive. RegisterNotify must run before either list can fill, since
 * the two handlers are only hooked up there. SendGetMemberRecord asks the server for records and
 * calls back on its reply. Both lists are static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// メンバー実績管理.
	/// </summary>
	public static class MngMemberRecordInfo
	{
		/// <summary>
		/// イベント登録済みフラグです。 
		/// </summary>
		static bool mIsRegisterEvent = false;

		/// <summary>
		/// リスト.
		/// </summary>
		static readonly List<MemberRecordInfoWithMst> mList = new List<MemberRecordInfoWithMst>();

		/// <summary>
		/// リスト.
		/// </summary>
		static readonly List<MemberRewardInfoWithMst> mRewardList = new List<MemberRewardInfoWithMst>();
					
		/// <summary>
		/// 実績情報リストを取得します。
		/// </summary>
		public static IList<MemberRecordInfoWithMst> List
		{
			get { return mList; }
		}

		/// <summary>
		/// 隠し報酬リストを取得します。
		/// </summary>
		public static IList<MemberRewardInfoWithMst> RewardList
		{
			get { return mRewardList; }
		}

		/// <summary>
		/// 初期化しします。
		/// </summary>
		public static void Init()
		{
			mList.Clear();
		}

		/// <summary>
		/// イベントを登録します。
		/// </summary>
		public static void RegisterNotify()
		{
			// The flag is checked and set before subscribing, so repeated calls never attach the
			// handlers twice.
			if( mIsRegisterEvent )
				return;

			mIsRegisterEvent = true;

			Protocol.Recv_member_record_notify_completed += OnRecvMemberRecordNotify;
			Protocol.Recv_member_reward_notify_completed += OnRecvMemberRewardNotify;
		}

		/// <summary>
		/// 受信通知.
		/// </summary>
		/// <param name="param"></param>
		static void OnRecvMemberRecordNotify( RecvMemberRecordNotify param )
		{
			// Each record is wrapped with the player's Idx and the member list as they stand when
			// the notification arrives.
			mList.Set(
					param.member_record_info.Select( c => new MemberRecordInfoWithMst( MngPlayerInfo.Idx, c, MngMemberData.List )).ToArray());
		}

		/// <summary>
		/// 受信通知.
		/// </summary>
		/// <param name="param"></param>
		static void OnRecvMemberRewardNotify( RecvMemberRewardNotify param )
		{
			mRewardList.Set( param.member_reward_info.Select( c => new MemberRewardInfoWithMst( c )).ToArray());
		}

		/// <summary>
		/// メンバー実績情報の取得要求
		/// </summary>
		public static void SendGetMemberRecord( Action onCompleted = null )
		{
			var sync = Protocol.Sync;

			// The one-shot handler is attached before the send, so the reply never arrives before
			// a handler exists.
			sync.Recv_get_member_record_r_completed_once += param =>
			{
				onCompleted.Call();
			};

			sync.send_get_member_record();
		}
	}
}
