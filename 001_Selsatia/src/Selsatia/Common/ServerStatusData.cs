/*
 * Keeps the client's copy of the server status: the season, match and draft states, the time of
 * the next server contact, and a list of schedule entries holding at most one entry per schedule
 * type. Set folds a server message into this state, adds only entry types it has not stored yet,
 * and takes the current ScheduleType from the entry with the latest time. Except compares a newer
 * message against the stored list and returns only the new entries, so it must run before Set
 * stores that same message. Init, which the constructor also runs, resets everything to NONE
 * values and DateTime.MaxValue.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// サーバーステータスデータ.
	/// </summary>
	public class ServerStatusData
	{
		public SEASON_STATUS SeasonStatus { get; private set; }
		public SEASON_DELIMITER_TYPE SeasonDelimiter { get; private set; }
		public SEASON_DELIMITER_TYPE PrevSeasonDelimiter { get; private set; }
		public MATCH_STATUS MatchStatus { get; private set; }
		public DRAFT_PROGRESS_STATUS DraftStatus	{ get; private set; }
		public DateTime DateTime { get; private set; }
		public SCHEDULE_TYPE ScheduleType { get; private set; }
		/// <summary>
		/// Set never adds a second entry for a type already present, so the first time stored for
		/// each type is the one kept.
		/// </summary>
		readonly List<ServerScheduleData>	mScheduleList = new List<ServerScheduleData>();

		public ServerStatusData()
		{
			Init();
		}

		public void Init()
		{
			this.SeasonStatus				= SEASON_STATUS.NONE;
			this.SeasonDelimiter			= SEASON_DELIMITER_TYPE.NONE;
			this.MatchStatus				= MATCH_STATUS.NONE;
			this.DraftStatus				= DRAFT_PROGRESS_STATUS.NONE;
			this.PrevSeasonDelimiter		= SEASON_DELIMITER_TYPE.NONE;
			this.DateTime					= DateTime.MaxValue;
			this.ScheduleType				= SCHEDULE_TYPE.NONE;

			mScheduleList.Clear();
		}

		//==============================================
		/// <summary>ResStat を自クラスに代入する.</summary>
		public void Set(LordaNia.ServerStatusData data)
		{
			foreach(var scheduleData in data.schedule_data){
				// This check also sees entries added earlier in the same loop, so when one message
				// repeats a type, only its first entry is stored.
				if(mScheduleList.Any(c => c.ScheduleType == scheduleData.getScheduleType()) == false){
					mScheduleList.Add(new ServerScheduleData(scheduleData));
				}
			}
			this.SeasonStatus = data.getSeasonStatus();
			this.SeasonDelimiter = data.getDelimiterType();
			this.MatchStatus = data.getMatchStatus();
			this.DraftStatus = data.getDraftStatus();
			if(0 < mScheduleList.Count){
				// With entries at times 100 (type A) and 250 (type B), maxTime is 250 and
				// ScheduleType becomes B; on a tie, the earlier entry in list order wins.
				uint maxTime = mScheduleList.Max(c => c.UnixTime);
				ScheduleType = mScheduleList.FirstOrDefault(c => c.UnixTime == maxTime).ScheduleType;
			} else {
				ScheduleType = SCHEDULE_TYPE.NONE;
			}

			// A zero next_contact_unixtime is not converted; the next contact is instead set 20
			// seconds after MngServerInfo.DateTimeNow.
			if (data.next_contact_unixtime == 0) {
				SetNextContactTime(MngServerInfo.DateTimeNow.AddSeconds(20));
			} else {
				SetNextContactTime(DateManager.DateTimeFromUnixTime(data.next_contact_unixtime, DateManager.DispType.DATE_TIME_2));
			}
			this.PrevSeasonDelimiter = this.SeasonDelimiter.ToPrevSeasonDelimiterType();
		}

		public void SetNextContactTime(DateTime datetime)
		{
			DateTime = datetime;
		}

		/// <summary>前との差分データ.</summary>
		/// <param name="data">最新のサーバーステータス.</param>
		/// <returns>差分データ.</returns>
		public List<ServerScheduleData> Except(LordaNia.ServerStatusData data)
		{
			var nowTypes = data.schedule_data.Select(c => c.getScheduleType());
			var prevTypes = mScheduleList.Select(c => c.ScheduleType);
			// Except is lazy and is evaluated in the Where below, which compares only types, so
			// the time change made in between does not alter which types count as new.
			var diffTypes = nowTypes.Except(prevTypes);

			foreach(var scheduleData in data.schedule_data){
				if(scheduleData.getScheduleType().ContainsAny(SCHEDULE_TYPE.Y1_DRAFT_RESULT, SCHEDULE_TYPE.Y2_DRAFT_RESULT, SCHEDULE_TYPE.Y3_DRAFT_RESULT)){
					// This shifts draft-result entries one second later in the caller's own
					// objects before they are copied, and the shift stays on data.schedule_data
					// after the call.
					scheduleData.unixtime += 1;
				}
			}
			var ret = data.schedule_data.Where(s => diffTypes.Any(c => c == s.getScheduleType())).Select(c => new ServerScheduleData(c)).ToList();
			ret.Sort(c => c.UnixTime);
			return ret;
		}
	}
}
