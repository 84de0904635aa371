/*
 * Holds the client's list of missions and keeps it in step with the server's get, add, update and
 * delete notifications, raising mChanged after each one. Entries are keyed by mission id:
 * UpdateList updates an existing wrapper in place or appends a new one, while deletes remove by
 * id. The Send methods issue requests, and reward requests mark local wrappers as acquired only on
 * SUCCESS. RegisterNotify has to run first for any notification to reach the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
	/// <summary>
	/// ミッションデータ管理.
	/// </summary>
	public static class MngMissionData
	{
		/// <summary>
		/// イベント登録済みフラグです。 
		/// </summary>
		static bool mIsRegisterEvent = false;

		/// <summary>
		/// リスト.
		/// </summary>
		static readonly List<MissionDataWithMst> mList = new List<MissionDataWithMst>();

		#region 内部変数(Public)

		/// <summary>
		/// ミッションデータ
		/// </summary>
		public static IList<MissionDataWithMst> List
		{
			get { return mList; }
		}

		/// <summary>
		/// 有効なミッションリストを取得します。
		/// </summary>
		public static IList<MissionDataWithMst> ValidList
		{
			// Builds a new array on each read, holding missions whose end time is still ahead or
			// that have no end, and whose reward is not yet received.
			get { return mList.Where( c => c.IsValid && c.IsNotRecvReward ).ToArray(); }
		}

		/// <summary>
		/// ミッションデータが変更された時に呼び出されます。
		/// </summary>
		public static event Action mChanged;

		#endregion

		/// <summary>
		/// 初期化します。
		/// </summary>
		public static void Init()
		{
			mList.Clear();
		}

		/// <summary>
		/// イベントを登録します。<br />
		/// </summary>
		public static void RegisterNotify()
		{
			if( mIsRegisterEvent )
				return;

			mIsRegisterEvent = true;

			Protocol.Recv_get_mission_data_notify_completed += RecvGetMissionDataNotify;
			Protocol.Recv_add_mission_data_notify_completed += RecvAddMissionDataNotify;
			Protocol.Recv_update_mission_data_notify_completed += RecvUpdateMissionDataNotify;
			Protocol.Recv_delete_mission_data_notify_completed += OnRecvDeleteMissionDataNotify;
		}

		#region Private

		/// <summary>
		/// ミッションデータ取得通知を受信した時の処理
		/// </summary>
		/// <param name="param"></param>
		static void RecvGetMissionDataNotify( RecvGetMissionDataNotify param )
		{
			UpdateList( param.mission_data );
			// mChanged is raised even when the notification carried no missions, because
			// UpdateList's early return does not skip this line.
			mChanged.Call();
		}

		/// <summary>
		/// ミッションデータ追加通知を受信した時の処理
		/// </summary>
		/// <param name="param"></param>
		static void RecvAddMissionDataNotify( RecvAddMissionDataNotify param )
		{
			UpdateList( param.mission_data );
			mChanged.Call();
		}

		/// <summary>
		/// ミッションデータ更新通知を受信した時の処理
		/// </summary>
		/// <param name="param"></param>
		static void RecvUpdateMissionDataNotify( RecvUpdateMissionDataNotify param )
		{
			UpdateList( param.mission_data );
			mChanged.Call();
		}

		/// <summary>
		/// ミッションデータ削除通知を受信した時の処理
		/// </summary>
		/// <param name="param"></param>
		static void OnRecvDeleteMissionDataNotify( RecvDeleteMissionDataNotify param )
		{
			foreach( var data in param.mission_data )
			{
				// Every entry with this id is removed; ids not in the list are ignored.
				mList.RemoveAll( c => c.MissionId == data.mission_id );
			}
			mChanged.Call();
		}

		/// <summary>
		/// データを更新します。<br />
		/// </summary>
		/// <param name="list">ミッションデータ.</param>
		static void UpdateList( params MissionData[] list )
		{
			// A null or empty batch leaves the list untouched.
			if( list.IsNullOrEmpty() )
				return;

			foreach( var data in list )
			{
				// Lookup by mission id is linear. When a batch repeats an id, the first copy adds
				// a wrapper and later copies Set it again, so the last copy wins.
				var itemData = mList.Find( c => c.MissionId == data.mission_id );

				if( itemData == null )
				{
					mList.Add( new MissionDataWithMst( data ) );
				}
				else
				{
					// Updating in place keeps references held elsewhere valid, and it re-reads the
					// master and reward rows for the id.
					itemData.Set( data );
				}
			}
		}

		#endregion


		/// <summary>
		/// ミッションデータ読了通知の送信
		/// </summary>
		/// <param name="missionTypeList"></param>
		/// <param name="onCompleted"></param>
		public static void SendReadMissionData( IList<MISSION_TYPE> missionTypeList, Action onCompleted = null )
		{
			var sync = Protocol.Sync;

			sync.Recv_read_mission_data_r_completed_once += param =>
			{
				onCompleted.Call();
			};

			// Mission types go to the server as their int values.
			sync.send_read_mission_data( missionTypeList.Select( c => (int)c ).ToArray() );
		}

		/// <summary>
		/// 受け取れるミッション報酬をすべて受け取る送信
		/// </summary>
		/// <param name="onCompleted"></param>
		public static void SendGetMissionRewardCanReceive( Action onCompleted = null )
		{
			// Only cleared missions whose reward is still unclaimed are sent, and the result code
			// is dropped before onCompleted runs.
			var targetList = mList.Where( c => c.IsClear && c.IsNotRecvReward ).ToArray();
			SendGetMissionReward( targetList, ( _ ) => 
			{
				onCompleted.Call();
			} );
		}

		/// <summary>
		/// マスターにあるすべてのミッションの報酬の受取送信
		/// </summary>
		/// <param name="onCompleted"></param>
		public static void SendGetMissionRewardAll( Action onCompleted = null )
		{
			// Asks for every id in the mission master table, whether or not a local entry exists
			// for it.
			SendGetMissionReward( ClMissionTable.IdList, ( _ ) =>
			{
				onCompleted.Call();
			} );
		}

		/// <summary>
		/// ミッション報酬の受取送信
		/// </summary>
		/// <param name="missionData"></param>
		/// <param name="onCompleted"></param>
		public static void SendGetMissionReward( MissionDataWithMst missionData, Action<RESULT_CODE> onCompleted = null )
		{
			SendGetMissionReward( new[] { missionData }, onCompleted );
		}

		/// <summary>
		/// ミッション報酬の受取送信
		/// </summary>
		/// <param name="missionList"></param>
		/// <param name="onCompleted"></param>
		public static void SendGetMissionReward( IList<MissionDataWithMst> missionList, Action<RESULT_CODE> onCompleted = null )
		{
			var missionIdList = missionList.Select( c => c.MissionId ).ToArray();

			SendGetMissionReward( missionIdList, ( resultCode ) =>
			{
				// On SUCCESS each wrapper is marked read and received before onCompleted runs, so
				// the callback already sees them gone from ValidList; mChanged is not raised here.
				if( resultCode == RESULT_CODE.SUCCESS )
				{
					missionList.ForEach( c => c.Acquire() );
				}

				onCompleted.Call( resultCode );
			} );
		}

		/// <summary>
		/// ミッション報酬の受取送信
		/// </summary>
		/// <param name="missionIdList"></param>
		/// <param name="onCompleted"></param>
		public static void SendGetMissionReward( uint[] missionIdList, Action<RESULT_CODE> onCompleted = null )
		{
			var sync = Protocol.Sync;

			// The one-shot handler is attached before the send so the reply is not missed, and its
			// ResultCode is forwarded to onCompleted.
			sync.Recv_get_mission_reward_r_completed_once += param =>
			{
				onCompleted.Call( param.ResultCode );
			};

			sync.send_get_mission_reward( missionIdList );
		}

		/// <summary>
		/// ミッションデータの取得送信
		/// </summary>
		/// <param name="onCompleted"></param>
		public static void SendGetMissionData( Action onCompleted = null )
		{
			var sync = Protocol.Sync;

			// Completion waits for the mission data notification itself rather than a reply
			// message.
			sync.Recv_get_mission_data_notify_completed_once += param =>
			{
				onCompleted.Call();
			};

			sync.send_get_mission_data();
		}
	}
}
