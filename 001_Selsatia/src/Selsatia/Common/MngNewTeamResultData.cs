/*
 * Keeps two standings lists, one for league teams and one for interleague play, each rebuilt from
 * its own server notification. When the player's group is not in matching state, a notification
 * empties its list instead of filling it. RegisterNotify hooks up both handlers once.
 * SendGetStandingsData sends the standings request and calls back on its reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// 所属チーム順位管理.
	/// </summary>
	public static class MngNewTeamResultData
	{
		/// <summary>
		/// イベント登録済みフラグです。
		/// </summary>
		static bool mIsRegisterEvent = false;

		/// <summary>
		/// リーグチームの順位リスト.
		/// </summary>
		static readonly List<NewTeamResultDataWithMst> mLeagueList = new List<NewTeamResultDataWithMst>();

		/// <summary>
		/// 交流戦の順位リスト.
		/// </summary>
		static readonly List<NewTeamResultDataWithMst> mInterLeagueList = new List<NewTeamResultDataWithMst>();


		/// <summary>
		/// リーグチームの順位を取得します。
		/// </summary>
		public static IList<NewTeamResultDataWithMst> LeagueList
		{
			get { return mLeagueList; }
		}

		/// <summary>
		/// 交流戦の順位を取得します。
		/// </summary>
		public static IList<NewTeamResultDataWithMst> InterLeagueList
		{
			get { return mInterLeagueList; }
		}

		/// <summary>
		/// 初期化します。
		/// </summary>
		public static void Init()
		{
			mLeagueList.Clear();
		}

		/// <summary>
		/// イベントを登録します。
		/// </summary>
		public static void RegisterNotify()
		{
			if( mIsRegisterEvent )
				return;

			mIsRegisterEvent = true;

			Protocol.Recv_new_get_team_result_info_notify_completed += OnRecvNewGetTeamResultInfoNotify;
			Protocol.Recv_new_get_interleague_team_result_info_notify_completed += OnRecvNewGetInterleagueTeamResultInfo;
		}

		/// <summary>
		/// 受信通知.
		/// </summary>
		/// <param name="param"></param>
		static void OnRecvNewGetTeamResultInfoNotify( RecvNewGetTeamResultInfoNotify param )
		{
			// Clearing rather than keeping stale rows means callers see an empty table outside
			// matching.
			if( MngGroupInfo.IsNotMatching ) // マッチング状態じゃなければ
			{
				mLeagueList.Clear();
				return;
			}

			// Each row is wrapped with the team that MngGroupInfo finds for its group index,
			// looked up when the notification arrives.
			mLeagueList.Set(
					param.team_result_data.Select( c => new NewTeamResultDataWithMst( c ) ).ToArray() );
		}

		/// <summary>
		/// 交流戦受信通知
		/// </summary>
		/// <param name="param"></param>
		static void OnRecvNewGetInterleagueTeamResultInfo( RecvNewGetInterleagueTeamResultInfoNotify param )
		{
			// The same rule as in the league handler, applied to the interleague list.
			if( MngGroupInfo.IsNotMatching ) // マッチング状態じゃなければ
			{
				mInterLeagueList.Clear();
				return;
			}

			mInterLeagueList.Set(
					param.team_result_data.Select( c => new NewTeamResultDataWithMst( c ) ).ToArray() );
		}

		/// <summary>
		/// 順位表データの取得送信
		/// </summary>
		/// <param name="onCompleted"></param>
		public static void SendGetStandingsData( Action onCompleted = null )
		{
			var sync = Protocol.Sync;

			// The handler is attached before the send so the reply has one waiting; onCompleted
			// receives no data.
			sync.Recv_get_standings_data_r_completed_once += param =>
			{
				onCompleted.Call();
			};

			sync.send_get_standings_data();
		}

	}
}
