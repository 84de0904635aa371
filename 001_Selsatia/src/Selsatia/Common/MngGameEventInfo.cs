/*
 * Keeps a static list of game events built from server notifications, ordered by start time, and
 * raises started, result, ended and changed callbacks when a notification moves an event into a
 * new state. Set compares the incoming data with the list before storing it, so the transitions it
 * reports are relative to what was held before. Update asks the server to check the event schedule
 * once the stored contact time has passed, keeping at most one such request pending.
 * RegisterNotify hooks the protocol handlers, and Init clears the list, the contact time and every
 * subscriber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using SydeRel;
using UnityEngine;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
public static class MngGameEventInfo
{
	/// <summary>
	/// Guards RegisterNotify so repeated calls do not attach the handlers twice.
	/// </summary>
	static bool mIsRegisterEvent;

	public static event Action<GameEventDataWithMst> mStarted = (a) => {};
	public static event Action<GameEventDataWithMst> mResult = (a) => {};
	public static event Action<GameEventDataWithMst> mEnded = (a) => {};
	public static event Action mChanged = () => {};

	/// <summary>
	/// MaxValue until the first notification carries a next contact time, so Update sends no
	/// schedule check before then.
	/// </summary>
	static DateTime mContactDateTime = DateTime.MaxValue;
	static bool mIsContact;

	static List<GameEventDataWithMst> mList = new List<GameEventDataWithMst>();
	/// <summary>
	/// Ids whose ended callback has already fired, so each event is reported as ended only once.
	/// </summary>
	static HashSet<uint> mEndedIdSet = new HashSet<uint>();
	public static System.Collections.ObjectModel.ReadOnlyCollection<GameEventDataWithMst> List
	{
		get { return mList.AsReadOnly(); }
	}
	public static List<GameEventDataWithMst> ValidList
	{
		get { return mList.FindAll(c => !c.IsEnd); }
	}
	public static DateTime ContactDateTime
	{
		get
		{
			return mContactDateTime.AddMilliseconds(0);
		}
	}


	public static void RegisterNotify()
	{
		if (mIsRegisterEvent) {
			return;
		}
		mIsRegisterEvent = true;

		Protocol.Recv_game_event_data_notify_completed +=	Set;
		Protocol.Recv_update_game_event_story_point_notify_completed += (param) => {
			var data = FindStoryEventDataAtId(param.game_event_id);
			if (data == null) {
				return;
			}
			data.Set(param.point);
		};
	}
	public static void Init()
	{
		mContactDateTime = DateTime.MaxValue;
		mIsContact = false;
		mList.Clear();
		mEndedIdSet.Clear();
		// Resubscribers must attach again after Init, because every handler is replaced with an
		// empty one.
		mStarted = (a) => {};
		mResult = (a) => {};
		mEnded = (a) => {};
		mChanged = () => {};
	}

	static void Set(RecvGameEventDataNotify param)
	{
		// Both transition lists are taken before SetGameEventData stores the new data; otherwise
		// every id would already be in mList and nothing would count as newly started. For
		// example, an OPEN event whose id is not yet held counts as started, and a RESULT event
		// counts if it is new or is held but not yet IsResult.
		var eventData = param.story_event_data.Select(c => c.game_event_data).ToList();
		var startEventIdList = eventData.Where(c => c.getGameEventStatus() == GAME_EVENT_STATUS.OPEN && !mList.Any(data=> c.game_event_id == data.Id)).Select(c => c.game_event_id).ToList();
		var resultEventIdList = eventData.Where(c => c.getGameEventStatus() == GAME_EVENT_STATUS.RESULT)
			.Where(c => (!mList.Any(data=> c.game_event_id == data.Id)) || mList.Any(data=> c.game_event_id == data.Id && !data.IsResult))
				.Select(c => c.game_event_id).ToList();
		// Compared with the contact time held before this notification replaces it below.
		var endEventIdList = mList.Where(c => c.IsEnd).Where(c => mContactDateTime >= c.EndDateTime).Where(c => !mEndedIdSet.Contains(c.Id)).Select(c => c.Id).ToList();
		endEventIdList.ForEach(id => mEndedIdSet.Add(id));

		if (!param.next_contact_time.IsNullOrWhiteSpace()) {
			mContactDateTime = DateTime.Parse(param.next_contact_time);
		}

		SetGameEventData(param);
		// Deferred queries, so the lookups run against the list after SetGameEventData has stored
		// the data.
		var startList = startEventIdList.Select(eventId => FindGameEventDataAtId(eventId)).Where(c => c != null);
		var resultList = resultEventIdList.Select(eventId => FindGameEventDataAtId(eventId)).Where(c => c != null);
		var endList = endEventIdList.Select(eventId => FindGameEventDataAtId(eventId)).Where(c => c != null);

		startList.ForEach(c => { mStarted.Call(c); });
		resultList.ForEach(c => { mResult.Call(c); });
		endList.ForEach(c => { mEnded.Call(c); });

		if (startList.IsNotNullOrEmpty() ||resultList.IsNotNullOrEmpty() || endList.IsNotNullOrEmpty()){
			mChanged.Call();
		}
	}
	static void SetGameEventData(RecvGameEventDataNotify param)
	{
		var count = mList.Count;
		SetStoryEventData(param.story_event_data);

		if (count != mList.Count) {
			// Resorts only when entries were added; a start time that changes on an existing entry
			// does not reorder the list.
			mList.Sort(c => c.StartDateTime);
		}
	}
	static void SetStoryEventData(params StoryGameEventData[] storyEventDatas)
	{
		storyEventDatas.ForEach((eventData) => {
			var storyEventData = FindStoryEventDataAtId(eventData.game_event_data.game_event_id);
			if (storyEventData == null) {
				storyEventData = new StoryEventDataWithMst(eventData);
				mList.Add(storyEventData);
			}
			storyEventData.Set(eventData);
		});
	}

	public static void Update()
	{
		if (!MngTutorialInfo.IsEnd) {
			return;
		}
		if (mIsContact) {
			return;
		}
		if (!MngServerInfo.IsOver(mContactDateTime)) {
			return;
		}
		if (Protocol.Sync.IsExistSendList(FUNCTIONS.CHECK_GAME_EVENT_SCHEDULE)) {
			return;
		}

		// Set before sending and cleared only by the one-shot response handler, which blocks
		// further requests while one is pending.
		mIsContact = true;
		Protocol.Sync.Recv_check_game_event_schedule_r_completed_once += (param) => {
			mIsContact = false;
		};
		Protocol.Sync.send_check_game_event_schedule();
	}

	public static StoryEventDataWithMst GetStoryEventData()
	{
		var eventData = ValidList.LastOrDefault(c => c.GameEventCategory == GAME_EVENT_CATEGORY.STORY);
		// An entry that is not a StoryEventDataWithMst yields null instead.
		return eventData == null ? null : eventData as StoryEventDataWithMst;
	}
	public static StoryEventChara GetStoryEventCharaData()
	{
		var data = GetStoryEventData();
		if (data == null) {
			return null;
		}
		return data.ToStoryEventCharaData();
	}


	static T FindGameEventDataAtId<T>(uint eventId) where T : GameEventDataWithMst
	{
		// LastOrDefault, so if an id appears twice the later entry wins; the explicit cast throws
		// if that entry is not a T.
		var eventData = mList.LastOrDefault(c => c.Id == eventId);
		return eventData == null ? null : (T)eventData;
	}
	static GameEventDataWithMst FindGameEventDataAtId(uint eventId)
	{
		// Always looks the entry up as a StoryEventDataWithMst.
		return FindGameEventDataAtId<StoryEventDataWithMst>(eventId);
	}
	static StoryEventDataWithMst FindStoryEventDataAtId(uint eventId)
	{
		return FindGameEventDataAtId<StoryEventDataWithMst>(eventId);
	}
	public static StoryEventDataWithMst FindStoryEventDataAtTownCharaId(uint townCharaId)
	{
		var data = mList.LastOrDefault(c => c.TownCharaId == townCharaId && c.GameEventCategory == GAME_EVENT_CATEGORY.STORY);
		return data == null ? null : (StoryEventDataWithMst)data;
	}
}
}
