/*
 * Keeps a static, app-wide list of draft update news items, plus two flags that decide when the
 * list must be fetched again from the server. IsFirstGetInfo forces the first fetch. After that,
 * SendGetDraftNewsInfo fetches only while IsUpdate is set, and both the existence check and the
 * WebSocket notice raise that flag. Each fetch replaces the list with the server's items in
 * reversed order. SendSeenDraftNewsInfo sends every listed id back to be marked seen and then
 * clears each item's new flag locally. Init restores the starting state.
 */
using System.Collections.Generic;
using LordaNia;
using SydeRel;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// ドラフトニュースに表示する情報の管理クラス
	/// </summary>
	public static class MngDraftNewsInfo
	{
		/// ドラフトニュース情報リスト
		private static List<DraftUpdateData> mDraftNewsInfoList;

		//****************************************************************
		// ■ Boot 時の初期化処理
		//****************************************************************
		static MngDraftNewsInfo()
		{
			// Starts in the same state that Init restores: an empty list with the first fetch
			// still pending.
			mDraftNewsInfoList = new List<DraftUpdateData>();
			IsUpdate = false;
			IsFirstGetInfo = true;
		}

		/// <summary>
		/// Returns the live list rather than a copy, so changes made by callers affect this shared
		/// state.
		/// </summary>
		public static List<DraftUpdateData> List
		{
			get { return mDraftNewsInfoList; }
		}

		//****************************************************************
		// ■ 最新の情報か？
		//****************************************************************
		public static bool IsUpdate{ get; set; }

		//****************************************************************
		// ■ IsUpadateが初期状態か？
		//****************************************************************
		public static bool IsFirstGetInfo{ get; set; }

		//****************************************************************
		// ■ 初期化
		//****************************************************************
		public static void Init()
		{
			mDraftNewsInfoList.Clear();
			IsUpdate = false;
			IsFirstGetInfo = true;
		}

		//****************************************************************
		// ■ 表示する情報を取りにいくプロトコル
		//****************************************************************
		public static void SendGetDraftNewsInfo(System.Action action = null)
		{
			// After the first fetch, when no update is pending, the callback runs at once and no
			// request is sent.
			if ( !IsFirstGetInfo && !IsUpdate )
			{
				action.Call();
				return;
			}

			// Cleared before sending, so later calls skip the fetch unless IsUpdate is set;
			// IsUpdate itself is not cleared here.
			IsFirstGetInfo = false;

			// The notify handler refills the list and the reply handler runs the callback; both
			// handlers are attached before the request is sent.
			Protocol.
				Async.
				Recv_get_draft_update_notify_completed_once += (param) =>
			{
				AddInfoData(param.draft_update_data_list);
			};

			Protocol.
				Async.
				Recv_get_draft_update_list_r_completed_once += (param) =>
			{
				action.Call();
			};

			Protocol.
				Async.
				send_get_draft_update_list();
		}

		//****************************************************************
		// ■ 表示した情報を開封済みに
		//****************************************************************
		public static void SendSeenDraftNewsInfo(System.Action action = null )
		{
			// Nothing is sent, and the callback does not run, when the list is empty or no update
			// is flagged.
			if ( 0 >= mDraftNewsInfoList.Count || !IsUpdate )
			{
				return;
			}

			// Collects every listed id, so all shown items are marked seen in one request.
			ulong[] idArray = new ulong[ mDraftNewsInfoList.Count ];

			for (int i = 0; i < mDraftNewsInfoList.Count; i++)
			{
				idArray[ i ] = mDraftNewsInfoList[ i ].id;
			}

			Protocol.
				Async.
				Recv_set_draft_update_seen_list_r_completed_once += ( param ) =>
			{
				// Local items are flagged as not new only after the server replies.
				mDraftNewsInfoList.ForEach(c => c.is_new = 0);
				action.Call();
			};

			Protocol.
				Async.
				send_set_draft_update_seen_list(idArray);
		}
		
		//****************************************************************
		// ■ IsExistUpdate
		//****************************************************************
		public static void SendIsExistDraftUpdate()
		{
			Protocol.
				Async.
				Recv_is_exist_draft_update_notify_completed_once += (param) =>
			{
				// Set to true only when is_valid is 1; any other value clears the flag.
				IsUpdate = 1 == param.is_valid;
			};

			Protocol.
				Async.
				send_is_exist_draft_update();
		}
		
		//****************************************************************
		// ■ 表示情報追加処理
		//****************************************************************
		static void AddInfoData(DraftUpdateData data)
		{
			// Appends first, then trims once the count passes 50. With 51 items, the entry at
			// index 49 is removed, so the list holds at most 50.
			mDraftNewsInfoList.Add( data );
			// 50件を超えた場合はリストから外す
			if( mDraftNewsInfoList.Count > 50 )
			{
				mDraftNewsInfoList.RemoveAt( 49 );
			}
		}

		//****************************************************************
		// ■ 表示情報追加処理(配列)
		//****************************************************************
		static void AddInfoData( DraftUpdateData[] datas )
		{
			// Replaces the list rather than merging into it. The incoming array is reversed in
			// place, so the caller's array order changes too, and the items are added in that
			// reversed order.
			mDraftNewsInfoList.Clear();
			System.Array.Reverse(datas);

			foreach ( DraftUpdateData data in datas )
			{
				AddInfoData(data);
			}
		}

		public static void ClearInfoList()
		{
			mDraftNewsInfoList.Clear();
		}

		//****************************************************************
		// ■ Websocketからドラフトポイント情報をget
		//****************************************************************
		public static void SetDraftUpdateNotifyWebSocket(Selsatia.WebSocket.RecvDraftUpdateInfoNotify param)
		{
			// Only the flag is set. The notice's contents are not read, and the next
			// SendGetDraftNewsInfo call fetches the list again.
			IsUpdate = true;
		}
	}
}
