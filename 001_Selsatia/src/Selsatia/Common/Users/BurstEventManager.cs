/*
 * Keeps the latest burst-event list received from the server and opens a news cut-event for each
 * entry that has a news master and is marked for display. RegisterNotify must be called for the
 * list to be filled; after that, each sync or async notify replaces the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using Selsatia.Common.CutEvent;
using static Protocol;
using LordaNia;

namespace Selsatia.Common.Users
{
	// 燃焼イベント管理
	public static class BurstEventManager
	{
		public static BurstEventDataWithMst[] BurstEventDataCollection
		{
			get
			{
				// Returns a new array on each call, so callers cannot change which entries the
				// list holds.
				return mBurstEventDataCollection.ToArray();
			}
		}

		// 燃焼イベント新着フラグ更新
		public static void SendUpdateBurstEventNewFlag()
		{
			var needUpdateEvents = mBurstEventDataCollection.Where( burstData => burstData.Data.is_new != 0 ).ToList();
			if( needUpdateEvents.Count <= 0 ) { return; }

			Async.send_update_burst_event_new_flag( needUpdateEvents.Select( burstData => burstData.Data.burst_event_unique_id ).ToArray() );

			// Cleared locally after sending, so a second call sends nothing until a new notify
			// arrives.
			needUpdateEvents.ForEach( burstData => burstData.Data.is_new = 0 );
		}

		public static void RegisterNotify()
		{
			// Keeps the two handlers from being subscribed more than once.
			if( mIsRegisterEvent == true ) { return; }

			mIsRegisterEvent = true;

			Sync.Recv_get_burst_event_notify_completed += ( notify ) => SetBurstEvent( notify );
			Async.Recv_get_burst_event_notify_completed += ( notify ) => SetBurstEvent( notify );
		}

		private static void SetBurstEvent( RecvGetBurstEventNotify notify )
		{
			// 上書きする
			mBurstEventDataCollection = notify.burst_event_data_list.Select( data => new BurstEventDataWithMst( data ) ).ToList();

			// ニュースがあって表示可能なら表示する
			mBurstEventDataCollection
				.Where( burstData => burstData.NewsMst != null )
				.Where( burstData => burstData.Data.is_disp != 0 )
				.ForEach( burstData =>
				{
					var charaMst = ClNewCharacterTable.Find( burstData.Data.card_id );
					// Passes five format arguments in this order: member full name, member first
					// name, home name, home abbreviation, other user's name. When card_id finds no
					// character, the names are empty and the news has no member card. Each entry
					// is queued as its own EventManager task.
					CutEventNewsManager.Open( burstData.NewsMst, charaMst, GetMemeberFullName( charaMst ), GetMemeberFirstName( charaMst ), GetHomeName(), GetHomeNameAbbreviation(), burstData.Data.other_user_name );
				} );
		}

		private static string GetMemeberFullName( ClNewCharacterMst mst )
		{
			return( mst != null ) ? mst.FullName : string.Empty;
		}

		private static string GetMemeberFirstName( ClNewCharacterMst mst )
		{
			return( mst != null ) ? mst.FirstName : string.Empty;
		}

		private static string GetHomeName()
		{
			return MngPlayerInfo.HomeName;
		}

		private static string GetHomeNameAbbreviation()
		{
			return MngPlayerInfo.HomeNameAbbreviation;
		}

		private static List<BurstEventDataWithMst> mBurstEventDataCollection = new List<BurstEventDataWithMst>();

		private static bool mIsRegisterEvent = false;
	}
}
