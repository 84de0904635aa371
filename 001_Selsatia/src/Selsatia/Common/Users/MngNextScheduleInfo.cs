/*
 * Caches the next season time, the next draft time and the world data from a server reply in
 * static fields. SendSync registers a one-time reply handler on the chosen protocol and then sends
 * the request; the handler stores the reply through SetTime and then runs the callback.
 * SeasonState and DraftState read mWorldData, so they throw NullReferenceException after Init or
 * before the first reply.
 */
using System;
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	public static class MngNextScheduleInfo
	{
		static DateTime mSeasonTime;
		static DateTime mDraftTime;
		static NewWorldData mWorldData;

		//=========================
		public static DateTime SeasonTime { get { return mSeasonTime; } }
		public static DateTime DraftTime { get { return mDraftTime; } }

		public static SEASON_STATUS SeasonState { get{ return (SEASON_STATUS)mWorldData.season_status; } }
		public static DRAFT_PROGRESS_STATUS DraftState { get{ return (DRAFT_PROGRESS_STATUS)mWorldData.draft_progress_status; } }

		//=========================
		public static void Init()
		{
			mSeasonTime = DateTime.MinValue;
			mDraftTime = DateTime.MinValue;
			mWorldData = null;
		}

		//=========================
		public static void Send( Action act = null ){
			SendSync( true, act );
		}

		public static void SendSync( bool isSync, Action act = null ){
			GameClientProtocol protocol = isSync ? Protocol.Sync : Protocol.Async;

			protocol.Recv_get_next_schedule_info_r_completed_once += (param) => {
				SetTime( param.world_data, param.season_time, param.draft_time );
				act.Call();
			};
			protocol.send_get_next_schedule_info();
		}

		public static void SetTime( NewWorldData worldData, string seasonTime, string draftTime )
		{
			mSeasonTime = DateTime.Parse( seasonTime );
			// If draftTime fails to parse, DateTime.Parse throws after mSeasonTime has already
			// been updated, while the draft time and the world data keep their old values.
			mDraftTime = DateTime.Parse( draftTime );
			mWorldData = worldData;
		}
	}
}
