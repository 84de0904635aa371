/*
 * Stores the server's push schedule and turns it into local notifications. RegisterNotify
 * subscribes to the schedule message, and each message it delivers refills the stored list.
 * ReserveNotification schedules season start, season end and draft end for each schedule entry,
 * and may add one stamina notification. CancelNotification cancels by the grouping keys of all
 * table rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	public static class MngPushNotificationInfo
	{
		private static readonly List<NotificationScheduleData> mList = new List<NotificationScheduleData>();
		/// <summary>
		/// Guards RegisterNotify so the handler is added only once, however often it is called.
		/// </summary>
		private static bool mIsRegisterEvent = false;
		
		public static void RegisterNotify()
		{
			if(mIsRegisterEvent)
				return;
			
			mIsRegisterEvent = true;
			Protocol.Recv_get_push_schedule_notify_completed += OnRecvPushScheduleNotify;
		}
		
		public static void OnRecvPushScheduleNotify(RecvGetPushScheduleNotify notify)
		{ 
			// Keeps the received schedule for ReserveNotification to read later.
			mList.Set(notify.notification_schedule_list.ToList());	
		}
		
		private static void SendNotification(bool isSend, int playerId, int time, int key, string title, string message)
		{
			if(!isSend)
				return;
			
			// Zero or negative offsets are skipped, so times at or before now are not scheduled.
			if(time <= 0)
				return;
			
			SydeRel.LocalNotification.Send(time, key, title, message, message);
		}
		
		public static void ReserveNotification()
		{
			int playerId = SakashoManager.PlayerId.ToIntOrDefault(0);
			long now     = DateManager.LongFromDateTime(MngServerInfo.DateTimeNow);
			
			mList.ForEach((c, i) =>
			{					
				// Entry i takes its texts and keys from the table row for day i + 1, so the first
				// entry (i = 0) uses day 1's row.
				var data = ClNotificationMessageTable.Items.FindAtDay(i + 1);	
				
				// The offset is the event time minus now; for example, a start 3600 after now
				// gives 3600.
				SendNotification(MngNotificationData.Data.IsSeasonStart, playerId, (int)((long)c.season_start_unixtime - now), data.SeasonStartGroupingKey, data.SeasonStartTitle, data.SeasonStartMessage);
				SendNotification(MngNotificationData.Data.IsSeasonEnd, playerId, (int)((long)c.season_end_unixtime - now), data.SeasonEndGroupingKey, data.SeasonEndTitle, data.SeasonEndMessage);
				SendNotification(MngNotificationData.Data.IsDraftEnd, playerId, (int)((long)c.draft_end_unixtime - now), data.DraftEndGroupingKey, data.DraftEndTitle, data.DraftEndMessage);
			});
			
			// スタミナが最大値のときは通知しない.
			if(MngStamina.IsMax)
				return;
			
			// スタミナの最大時間が有効でなければ通知しない.
			if(MngStamina.MaxTime == 0)
				return;
			
			// Stamina always uses the first table row, and MaxTime is passed as the offset itself.
			var staminaMst = ClNotificationMessageTable.Items.First();			
			SendNotification(MngNotificationData.Data.IsStamina, playerId, (int)MngStamina.MaxTime, staminaMst.StaminaGroupingKey, staminaMst.StaminaTitle, staminaMst.StaminaMessage);
		}
		
		public static void CancelNotification()
		{
			var keys = new List<int>();
			ClNotificationMessageTable.Items.ForEach(c =>
			{
				// Each row adds its four grouping keys, so a table of 3 rows cancels 12 keys.
				keys.AddRange(new []{c.SeasonStartGroupingKey, c.SeasonEndGroupingKey, c.DraftEndGroupingKey, c.StaminaGroupingKey});
			});
			
			SydeRel.LocalNotification.Cancel(keys);
		}
	}
}
