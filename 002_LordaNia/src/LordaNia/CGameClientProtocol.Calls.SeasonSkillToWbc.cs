/*
 * Adds the season, team, group team, mission, login bonus and wbc calls to the server protocol
 * class. Each request has a plain send method that passes IsDefaultSync to a _sync variant. The
 * _sync variant may add a sync-list entry, advances both sequence counters, builds the form
 * envelope with a Base64 JSON param, and hands it to the base send. Each server message has a
 * receive method that raises the shared completed event and then runs a one-time Action looked up
 * by the engine's current sequence number. Each message also has a Clear_ method that empties its
 * own one-time table, so a handler fires only if it was stored under the sequence number the
 * engine reports when the message is handled.
 */
using System;
using System.Collections;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	//--------------------------------------------------------
	// サーバー通信クラス
	//--------------------------------------------------------
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
		/// <summary>
		/// Listeners registered on the shared event run first, for every notification. The one-time
		/// handler is then looked up by the engine's current sequence number. Only the one-time
		/// handler runs inside try/catch, so an exception from a shared listener is not caught
		/// here.
		/// </summary>
		private bool recv_season_skill_notify(RecvSeasonSkillNotify param)
		{
			Recv_season_skill_notify_completed.Call<RecvSeasonSkillNotify>(param);
			
			// The lookup key is the sequence number the engine holds when this reply is handled. A
			// one-time handler must have been registered under that same number to fire.
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_season_skill_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				// The entry is read but not removed here, so it stays in the dictionary until the
				// matching Clear_ method empties the whole table.
				Action<RecvSeasonSkillNotify> _delegate = mRecv_season_skill_notify_completed_once[currentSeq];
				try
				{
					// If the table holds a null delegate under this key, invoking it throws
					// NullReferenceException inside the try. That is reported through
					// onExceptionRecv like any other handler failure, so it never escapes this
					// method.
					_delegate(param);
				}
				catch(Exception e)
				{
					// An exception from the one-time handler is reported with this notification's
					// function id. It is not rethrown, and the method still returns true.
					this.onExceptionRecv((int)FUNCTIONS.SEASON_SKILL_NOTIFY, e);
				}
			}
			// Every receive handler in this class returns true, whether or not a one-time handler
			// was found or threw.
			return(true);
		}
		
		/// <summary>
		/// Empties every one-time handler for this notification, for all sequence numbers at once,
		/// not just the current one.
		/// </summary>
		public void Clear_Recv_season_retire_notify_completed_once()
		{
			// Only the dictionary is emptied. The shared Recv_season_retire_notify_completed
			// listeners stay registered and keep firing for later notifications.
			mRecv_season_retire_notify_completed_once.Clear();
		}
		
		/// <summary>
		/// Uses the same two-stage dispatch as recv_season_skill_notify. The function id passed to
		/// onExceptionRecv is SEASON_RETIRE_NOTIFY, so a logged failure names which notification's
		/// one-time handler threw.
		/// </summary>
		private bool recv_season_retire_notify(RecvSeasonRetireNotify param)
		{
			Recv_season_retire_notify_completed.Call<RecvSeasonRetireNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_season_retire_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvSeasonRetireNotify> _delegate = mRecv_season_retire_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.SEASON_RETIRE_NOTIFY, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Clears only the supply table. One-time handlers stored for other notifications stay and
		/// still fire, even those under the same sequence number.
		/// </summary>
		public void Clear_Recv_season_supply_notify_completed_once()
		{
			mRecv_season_supply_notify_completed_once.Clear();
		}
		
		private bool recv_season_supply_notify(RecvSeasonSupplyNotify param)
		{
			Recv_season_supply_notify_completed.Call<RecvSeasonSupplyNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Worked case: if getCurentSeq returns 12, a handler stored under 12 runs after the
			// shared listeners. A handler stored under 11 is neither called nor removed.
			if(mRecv_season_supply_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvSeasonSupplyNotify> _delegate = mRecv_season_supply_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.SEASON_SUPPLY_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_season_retire_member_data_notify_completed_once()
		{
			mRecv_season_retire_member_data_notify_completed_once.Clear();
		}
		
		private bool recv_season_retire_member_data_notify(RecvSeasonRetireMemberDataNotify param)
		{
			Recv_season_retire_member_data_notify_completed.Call<RecvSeasonRetireMemberDataNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// ContainsKey and the indexer read the same table, and nothing between them changes it
			// inside this method. So the indexer read cannot miss a key that was just found.
			if(mRecv_season_retire_member_data_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvSeasonRetireMemberDataNotify> _delegate = mRecv_season_retire_member_data_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.SEASON_RETIRE_MEMBER_DATA_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_switch_season_confirm_notify_completed_once()
		{
			mRecv_switch_season_confirm_notify_completed_once.Clear();
		}
		
		private bool recv_switch_season_confirm_notify(RecvSwitchSeasonConfirmNotify param)
		{
			// Shared listeners see every confirm notification whatever the sequence number. Code
			// that must react on each one belongs there, not in the one-time table, which is keyed
			// to a single sequence number.
			Recv_switch_season_confirm_notify_completed.Call<RecvSwitchSeasonConfirmNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_switch_season_confirm_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvSwitchSeasonConfirmNotify> _delegate = mRecv_switch_season_confirm_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.SWITCH_SEASON_CONFIRM_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_prev_season_ranking_notify_completed_once()
		{
			mRecv_prev_season_ranking_notify_completed_once.Clear();
		}
		
		private bool recv_prev_season_ranking_notify(RecvPrevSeasonRankingNotify param)
		{
			Recv_prev_season_ranking_notify_completed.Call<RecvPrevSeasonRankingNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// When no entry exists for the current sequence number, the method goes straight to
			// return. A ranking notification with no one-time handler then costs only this lookup
			// after the shared listeners.
			if(mRecv_prev_season_ranking_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvPrevSeasonRankingNotify> _delegate = mRecv_prev_season_ranking_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.PREV_SEASON_RANKING_NOTIFY, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Sends the request with the class-wide default sync setting. Call the _sync variant to
		/// choose the setting per call.
		/// </summary>
		public bool send_get_team_detail_info()
		{
			// IsDefaultSync is read at each call, so changing it affects the next request sent
			// through this or any other plain send method here.
			return(this.send_get_team_detail_info_sync(IsDefaultSync));
		}
		
		/// <summary>
		/// Every send_ method in this class builds the same envelope: an optional sync-list entry,
		/// a session cookie, the fixed form fields act, rpc, seq, ct, req and ver, and a
		/// Base64-encoded JSON "param" field.
		/// </summary>
		public bool send_get_team_detail_info_sync(bool isSync)
		{
			// The request is put on the sync list before the request object is built. This happens
			// even if send later returns false.
			if(isSync == true)
			{
				// The sync entry uses the request id GET_TEAM_DETAIL_INFO. Failures in the reply's
				// one-time handler are reported under the separate id GET_TEAM_DETAIL_INFO_R.
				addSyncList((int)FUNCTIONS.GET_TEAM_DETAIL_INFO, false, false);
			}
			
			// A new parameter object is created on every call, so headers and form fields never
			// carry over from an earlier request.
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			// The Cookie header is set only when a session ID is held. With an empty session the
			// request goes out without it.
			if (mSessionID != string.Empty)
			{
				// A null mSessionID is not equal to string.Empty, so it passes the check above and
				// null is stored as the header value.
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			// rpc carries the numeric function id for the form. rpc_str carries its enum name.
			wwwParam.rpc = (int)FUNCTIONS.GET_TEAM_DETAIL_INFO;
			wwwParam.rpc_str = FUNCTIONS.GET_TEAM_DETAIL_INFO.ToString();
			// act and req are the constants 1 and 0 in every request built in this file. Only rpc,
			// seq, ct, ver and param change from one request to another.
			wwwParam.formdata.Add("act", 1);
			// The form's rpc value is copied from wwwParam.rpc, set just above, so the form value
			// and the parameter's rpc field always match.
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			// The sequence number sent to the server comes from the engine counter, which receive
			// handlers later read through getCurentSeq. mSeq is a separate counter advanced
			// alongside it. The two stay in step only while every send path bumps both.
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			// ct is the client's send time in server time, taken at the moment the form is built.
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			// AppVersion is read while the form is built, so each request reports the version that
			// is current at its own send time.
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamGetTeamDetailInfo jsonParam = new CJsonSendParamGetTeamDetailInfo();
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamGetTeamDetailInfo>(jsonParam);
			// The JSON is Base64-encoded so it travels as one plain form value. This request has
			// no fields, so the JSON comes from an empty parameter object.
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				// Every form entry is turned into text with ToString. A null value in formdata
				// would throw here, before anything is sent.
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			// The result is whatever the base send reports. Nothing here retries or undoes the
			// sync-list entry on failure.
			return(send(wwwParam));
		}
		
		/// <summary>
		/// Clearing this table also drops a handler registered for a request that was already sent
		/// but not yet answered. That reply then reaches only the shared listeners.
		/// </summary>
		public void Clear_Recv_get_team_detail_info_r_completed_once()
		{
			mRecv_get_team_detail_info_r_completed_once.Clear();
		}
		
		/// <summary>
		/// This reply is handled like the notifications: shared listeners first, then the one-time
		/// handler registered under the current sequence number.
		/// </summary>
		private bool recv_get_team_detail_info_r(RecvGetTeamDetailInfoR param)
		{
			Recv_get_team_detail_info_r_completed.Call<RecvGetTeamDetailInfoR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Worked case: a send takes seq 20 from incrementSeq. If getCurentSeq still reports 20
			// when the reply is handled, the handler stored under 20 runs. If it reports 21, that
			// handler is skipped and stays in the table.
			if(mRecv_get_team_detail_info_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetTeamDetailInfoR> _delegate = mRecv_get_team_detail_info_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_TEAM_DETAIL_INFO_R, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_team_detail_notify_completed_once()
		{
			mRecv_team_detail_notify_completed_once.Clear();
		}
		
		private bool recv_team_detail_notify(RecvTeamDetailNotify param)
		{
			Recv_team_detail_notify_completed.Call<RecvTeamDetailNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Team detail pushes use a different table from team detail replies. A handler stored
			// for recv_get_team_detail_info_r never fires for this notification, even under the
			// same sequence number.
			if(mRecv_team_detail_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvTeamDetailNotify> _delegate = mRecv_team_detail_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.TEAM_DETAIL_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_team_future_notify_completed_once()
		{
			mRecv_team_future_notify_completed_once.Clear();
		}
		
		private bool recv_team_future_notify(RecvTeamFutureNotify param)
		{
			// If a shared listener throws, the exception leaves this method before the sequence
			// lookup. The one-time handler is then not run, and onExceptionRecv is not called with
			// TEAM_FUTURE_NOTIFY.
			Recv_team_future_notify_completed.Call<RecvTeamFutureNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_team_future_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvTeamFutureNotify> _delegate = mRecv_team_future_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.TEAM_FUTURE_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_group_team_notify_completed_once()
		{
			// Group team pushes and group team info replies each have their own one-time table and
			// Clear_ method. Clearing this one leaves handlers waiting for
			// recv_get_group_team_info_r untouched.
			mRecv_group_team_notify_completed_once.Clear();
		}
		
		private bool recv_group_team_notify(RecvGroupTeamNotify param)
		{
			Recv_group_team_notify_completed.Call<RecvGroupTeamNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_group_team_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGroupTeamNotify> _delegate = mRecv_group_team_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GROUP_TEAM_NOTIFY, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Sends with the default sync setting. The body is the same envelope as the other
		/// requests, with an empty parameter object.
		/// </summary>
		public bool send_get_group_team_info()
		{
			return(this.send_get_group_team_info_sync(IsDefaultSync));
		}
		
		public bool send_get_group_team_info_sync(bool isSync)
		{
			if(isSync == true)
			{
				// As in every send here, the sync entry is added first. It is present even if
				// building the form throws further down.
				addSyncList((int)FUNCTIONS.GET_GROUP_TEAM_INFO, false, false);
			}
			
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			wwwParam.rpc = (int)FUNCTIONS.GET_GROUP_TEAM_INFO;
			wwwParam.rpc_str = FUNCTIONS.GET_GROUP_TEAM_INFO.ToString();
			wwwParam.formdata.Add("act", 1);
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			// mSeq rises by exactly one per send in this file, whatever value incrementSeq
			// returned for the form.
			mSeq++;
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamGetGroupTeamInfo jsonParam = new CJsonSendParamGetGroupTeamInfo();
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamGetGroupTeamInfo>(jsonParam);
			// Even an empty parameter object is serialized and encoded, so the param field is
			// always present in the form.
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				// The form gets its fields only from formdata. The Cookie set in the header
				// dictionary is not copied into the form.
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			// By the time send runs, the sequence value is already used, whatever send returns.
			return(send(wwwParam));
		}
		
		public void Clear_Recv_get_group_team_info_r_completed_once()
		{
			mRecv_get_group_team_info_r_completed_once.Clear();
		}
		
		private bool recv_get_group_team_info_r(RecvGetGroupTeamInfoR param)
		{
			Recv_get_group_team_info_r_completed.Call<RecvGetGroupTeamInfoR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Failures in this reply's one-time handler are reported under GET_GROUP_TEAM_INFO_R,
			// while the request's sync entry used GET_GROUP_TEAM_INFO.
			if(mRecv_get_group_team_info_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetGroupTeamInfoR> _delegate = mRecv_get_group_team_info_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_GROUP_TEAM_INFO_R, e);
				}
			}
			return(true);
		}
		
		public bool send_get_mission_data()
		{
			// Passes the result of send_get_mission_data_sync through unchanged, so false here
			// means the base send reported failure.
			return(this.send_get_mission_data_sync(IsDefaultSync));
		}
		
		/// <summary>
		/// Sends with no parameters. The reply arrives through recv_get_mission_data_r.
		/// </summary>
		public bool send_get_mission_data_sync(bool isSync)
		{
			if(isSync == true)
			{
				addSyncList((int)FUNCTIONS.GET_MISSION_DATA, false, false);
			}
			
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			wwwParam.rpc = (int)FUNCTIONS.GET_MISSION_DATA;
			wwwParam.rpc_str = FUNCTIONS.GET_MISSION_DATA.ToString();
			wwwParam.formdata.Add("act", 1);
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			// Worked case: if incrementSeq returns 31, the form carries seq 31, and the reply's
			// one-time handler has to be stored under 31 to fire.
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamGetMissionData jsonParam = new CJsonSendParamGetMissionData();
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamGetMissionData>(jsonParam);
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			return(send(wwwParam));
		}
		
		public void Clear_Recv_get_mission_data_r_completed_once()
		{
			mRecv_get_mission_data_r_completed_once.Clear();
		}
		
		private bool recv_get_mission_data_r(RecvGetMissionDataR param)
		{
			Recv_get_mission_data_r_completed.Call<RecvGetMissionDataR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Mission data replies and the four mission data notifications use five separate
			// tables. A handler stored in this table never runs for a push.
			if(mRecv_get_mission_data_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetMissionDataR> _delegate = mRecv_get_mission_data_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_MISSION_DATA_R, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Passes mission_type straight through. Each element is written as an enum value.
		/// </summary>
		public bool send_read_mission_data(int[] mission_type)
		{
			return(this.send_read_mission_data_sync(mission_type, IsDefaultSync));
		}
		
		public bool send_read_mission_data_sync(int[] mission_type,bool isSync)
		{
			if(isSync == true)
			{
				// The sync entry is added before mission_type is serialized, so a failure while
				// building the array leaves the entry in place.
				addSyncList((int)FUNCTIONS.READ_MISSION_DATA, false, false);
			}
			
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			wwwParam.rpc = (int)FUNCTIONS.READ_MISSION_DATA;
			wwwParam.rpc_str = FUNCTIONS.READ_MISSION_DATA.ToString();
			wwwParam.formdata.Add("act", 1);
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamReadMissionData jsonParam = new CJsonSendParamReadMissionData();
			// Each int in mission_type is written as an enum value through Serializer.push_enum.
			// The array order is kept as given by the caller.
			jsonParam.mission_type = Serializer.push_array<int, int>(mission_type, (obj) => { return Serializer.push_enum((int)obj); });
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamReadMissionData>(jsonParam);
			// param carries the mission_type list inside the JSON. The server receives its Base64
			// text, not the raw array.
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			return(send(wwwParam));
		}
		
		public void Clear_Recv_read_mission_data_r_completed_once()
		{
			mRecv_read_mission_data_r_completed_once.Clear();
		}
		
		private bool recv_read_mission_data_r(RecvReadMissionDataR param)
		{
			Recv_read_mission_data_r_completed.Call<RecvReadMissionDataR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Failures in the reply's handler are reported as READ_MISSION_DATA_R, while the
			// request's sync entry was added as READ_MISSION_DATA.
			if(mRecv_read_mission_data_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvReadMissionDataR> _delegate = mRecv_read_mission_data_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.READ_MISSION_DATA_R, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Passes mission_id straight through. The ids are sent as unsigned 32-bit values.
		/// </summary>
		public bool send_get_mission_reward(uint[] mission_id)
		{
			return(this.send_get_mission_reward_sync(mission_id, IsDefaultSync));
		}
		
		public bool send_get_mission_reward_sync(uint[] mission_id,bool isSync)
		{
			if(isSync == true)
			{
				addSyncList((int)FUNCTIONS.GET_MISSION_REWARD, false, false);
			}
			
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			wwwParam.rpc = (int)FUNCTIONS.GET_MISSION_REWARD;
			wwwParam.rpc_str = FUNCTIONS.GET_MISSION_REWARD.ToString();
			wwwParam.formdata.Add("act", 1);
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamGetMissionReward jsonParam = new CJsonSendParamGetMissionReward();
			// Each id is written with push_uint32, so values keep the full 0 to 4294967295 range
			// without a sign.
			jsonParam.mission_id = Serializer.push_array<uint, uint>(mission_id, (obj) => { return Serializer.push_uint32((uint)obj); });
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamGetMissionReward>(jsonParam);
			// Base64 keeps the id list as one form value of plain characters, whatever characters
			// the JSON contains.
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			return(send(wwwParam));
		}
		
		public void Clear_Recv_get_mission_reward_r_completed_once()
		{
			mRecv_get_mission_reward_r_completed_once.Clear();
		}
		
		private bool recv_get_mission_reward_r(RecvGetMissionRewardR param)
		{
			Recv_get_mission_reward_r_completed.Call<RecvGetMissionRewardR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// The reward contents are not read here. They reach other code only through the shared
			// event and the one-time handler.
			if(mRecv_get_mission_reward_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetMissionRewardR> _delegate = mRecv_get_mission_reward_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_MISSION_REWARD_R, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Mission data notifications (get, add, delete, update) each keep their own one-time
		/// table. Clearing one table does not affect the others.
		/// </summary>
		public void Clear_Recv_get_mission_data_notify_completed_once()
		{
			mRecv_get_mission_data_notify_completed_once.Clear();
		}
		
		private bool recv_get_mission_data_notify(RecvGetMissionDataNotify param)
		{
			Recv_get_mission_data_notify_completed.Call<RecvGetMissionDataNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// A get-mission-data push is looked up only in this table. A handler stored for
			// recv_get_mission_data_r under the same sequence number is not called.
			if(mRecv_get_mission_data_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetMissionDataNotify> _delegate = mRecv_get_mission_data_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_MISSION_DATA_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_add_mission_data_notify_completed_once()
		{
			mRecv_add_mission_data_notify_completed_once.Clear();
		}
		
		private bool recv_add_mission_data_notify(RecvAddMissionDataNotify param)
		{
			Recv_add_mission_data_notify_completed.Call<RecvAddMissionDataNotify>(param);
			
			// Pushes are dispatched one at a time in the order this method is called. Nothing here
			// buffers, merges or reorders them.
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_add_mission_data_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvAddMissionDataNotify> _delegate = mRecv_add_mission_data_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.ADD_MISSION_DATA_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_delete_mission_data_notify_completed_once()
		{
			mRecv_delete_mission_data_notify_completed_once.Clear();
		}
		
		private bool recv_delete_mission_data_notify(RecvDeleteMissionDataNotify param)
		{
			Recv_delete_mission_data_notify_completed.Call<RecvDeleteMissionDataNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_delete_mission_data_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvDeleteMissionDataNotify> _delegate = mRecv_delete_mission_data_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					// Delete pushes report failures under DELETE_MISSION_DATA_NOTIFY, so
					// onExceptionRecv can tell them apart from add and update failures.
					this.onExceptionRecv((int)FUNCTIONS.DELETE_MISSION_DATA_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_update_mission_data_notify_completed_once()
		{
			mRecv_update_mission_data_notify_completed_once.Clear();
		}
		
		private bool recv_update_mission_data_notify(RecvUpdateMissionDataNotify param)
		{
			Recv_update_mission_data_notify_completed.Call<RecvUpdateMissionDataNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// The entry is not removed after it runs. A second update push handled while
			// getCurentSeq reports the same number calls the same handler again.
			if(mRecv_update_mission_data_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvUpdateMissionDataNotify> _delegate = mRecv_update_mission_data_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.UPDATE_MISSION_DATA_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_get_road_to_gm_data_notify_completed_once()
		{
			// Dispatch never removes entries itself. Calling this is how a stored handler is
			// stopped from firing again at its sequence number.
			mRecv_get_road_to_gm_data_notify_completed_once.Clear();
		}
		
		private bool recv_get_road_to_gm_data_notify(RecvGetRoadToGmDataNotify param)
		{
			Recv_get_road_to_gm_data_notify_completed.Call<RecvGetRoadToGmDataNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			if(mRecv_get_road_to_gm_data_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetRoadToGmDataNotify> _delegate = mRecv_get_road_to_gm_data_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_ROAD_TO_GM_DATA_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_login_bonus_notify_completed_once()
		{
			mRecv_login_bonus_notify_completed_once.Clear();
		}
		
		private bool recv_login_bonus_notify(RecvLoginBonusNotify param)
		{
			Recv_login_bonus_notify_completed.Call<RecvLoginBonusNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Worked case: two bonus pushes handled while getCurentSeq stays at 5 both call the
			// handler stored under 5, because the lookup does not consume it.
			if(mRecv_login_bonus_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvLoginBonusNotify> _delegate = mRecv_login_bonus_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.LOGIN_BONUS_NOTIFY, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Sends an empty-parameter request. The result arrives through recv_check_login_bonus_r,
		/// while recv_login_bonus_notify handles bonus pushes separately.
		/// </summary>
		public bool send_check_login_bonus()
		{
			return(this.send_check_login_bonus_sync(IsDefaultSync));
		}
		
		public bool send_check_login_bonus_sync(bool isSync)
		{
			if(isSync == true)
			{
				addSyncList((int)FUNCTIONS.CHECK_LOGIN_BONUS, false, false);
			}
			
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			wwwParam.rpc = (int)FUNCTIONS.CHECK_LOGIN_BONUS;
			wwwParam.rpc_str = FUNCTIONS.CHECK_LOGIN_BONUS.ToString();
			wwwParam.formdata.Add("act", 1);
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamCheckLoginBonus jsonParam = new CJsonSendParamCheckLoginBonus();
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamCheckLoginBonus>(jsonParam);
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			// If send reports false, the sync entry from above stays in place. A retry means
			// calling again, which takes another incrementSeq value and bumps mSeq once more.
			return(send(wwwParam));
		}
		
		public void Clear_Recv_check_login_bonus_r_completed_once()
		{
			mRecv_check_login_bonus_r_completed_once.Clear();
		}
		
		private bool recv_check_login_bonus_r(RecvCheckLoginBonusR param)
		{
			Recv_check_login_bonus_r_completed.Call<RecvCheckLoginBonusR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// The check reply has its own table, separate from bonus pushes. A handler registered
			// here must use the sequence number current when the reply is handled.
			if(mRecv_check_login_bonus_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvCheckLoginBonusR> _delegate = mRecv_check_login_bonus_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.CHECK_LOGIN_BONUS_R, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_wbc_order_notify_completed_once()
		{
			mRecv_wbc_order_notify_completed_once.Clear();
		}
		
		private bool recv_wbc_order_notify(RecvWbcOrderNotify param)
		{
			Recv_wbc_order_notify_completed.Call<RecvWbcOrderNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Order pushes and order replies keep separate tables. Clearing this table leaves
			// handlers for recv_get_wbc_order_r in place.
			if(mRecv_wbc_order_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvWbcOrderNotify> _delegate = mRecv_wbc_order_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.WBC_ORDER_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_wbc_reward_notify_completed_once()
		{
			mRecv_wbc_reward_notify_completed_once.Clear();
		}
		
		private bool recv_wbc_reward_notify(RecvWbcRewardNotify param)
		{
			Recv_wbc_reward_notify_completed.Call<RecvWbcRewardNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Reward pushes report handler failures as WBC_REWARD_NOTIFY, which keeps them apart
			// from failures in the GET_WBC_REWARD_R reply handler.
			if(mRecv_wbc_reward_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvWbcRewardNotify> _delegate = mRecv_wbc_reward_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.WBC_REWARD_NOTIFY, e);
				}
			}
			return(true);
		}
		
		public void Clear_Recv_wbc_match_result_notify_completed_once()
		{
			mRecv_wbc_match_result_notify_completed_once.Clear();
		}
		
		private bool recv_wbc_match_result_notify(RecvWbcMatchResultNotify param)
		{
			Recv_wbc_match_result_notify_completed.Call<RecvWbcMatchResultNotify>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Match results reach shared listeners every time. The one-time handler runs only when
			// the current sequence number has an entry in this table.
			if(mRecv_wbc_match_result_notify_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvWbcMatchResultNotify> _delegate = mRecv_wbc_match_result_notify_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.WBC_MATCH_RESULT_NOTIFY, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Sends an empty-parameter request. The reply arrives through recv_get_wbc_order_r.
		/// </summary>
		public bool send_get_wbc_order()
		{
			return(this.send_get_wbc_order_sync(IsDefaultSync));
		}
		
		public bool send_get_wbc_order_sync(bool isSync)
		{
			if(isSync == true)
			{
				// The sync entry uses GET_WBC_ORDER only when isSync is true. With false, the
				// request is sent without touching the sync list.
				addSyncList((int)FUNCTIONS.GET_WBC_ORDER, false, false);
			}
			
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			wwwParam.rpc = (int)FUNCTIONS.GET_WBC_ORDER;
			wwwParam.rpc_str = FUNCTIONS.GET_WBC_ORDER.ToString();
			wwwParam.formdata.Add("act", 1);
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamGetWbcOrder jsonParam = new CJsonSendParamGetWbcOrder();
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamGetWbcOrder>(jsonParam);
			// The parameter object has no fields set, so the encoded param carries only the empty
			// JSON form of CJsonSendParamGetWbcOrder.
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			return(send(wwwParam));
		}
		
		public void Clear_Recv_get_wbc_order_r_completed_once()
		{
			mRecv_get_wbc_order_r_completed_once.Clear();
		}
		
		private bool recv_get_wbc_order_r(RecvGetWbcOrderR param)
		{
			Recv_get_wbc_order_r_completed.Call<RecvGetWbcOrderR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// Worked case: with getCurentSeq at 40 and entries under 39 and 40, only the handler
			// under 40 runs. Both entries stay until Clear_Recv_get_wbc_order_r_completed_once is
			// called.
			if(mRecv_get_wbc_order_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetWbcOrderR> _delegate = mRecv_get_wbc_order_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_WBC_ORDER_R, e);
				}
			}
			return(true);
		}
		
		/// <summary>
		/// Sends an empty-parameter request. The reply arrives through recv_get_wbc_reward_r.
		/// </summary>
		public bool send_get_wbc_reward()
		{
			return(this.send_get_wbc_reward_sync(IsDefaultSync));
		}
		
		public bool send_get_wbc_reward_sync(bool isSync)
		{
			if(isSync == true)
			{
				addSyncList((int)FUNCTIONS.GET_WBC_REWARD, false, false);
			}
			
			Network.WWWNetworkParameter wwwParam = new Network.WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				wwwParam.header["Cookie"] = mSessionID;
			}
			
			wwwParam.rpc = (int)FUNCTIONS.GET_WBC_REWARD;
			wwwParam.rpc_str = FUNCTIONS.GET_WBC_REWARD.ToString();
			wwwParam.formdata.Add("act", 1);
			wwwParam.formdata.Add("rpc", wwwParam.rpc);
			// Like every send here, this takes a fresh engine sequence value and advances mSeq,
			// even for a request with no parameters.
			wwwParam.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			wwwParam.formdata.Add("ct", TimeManager.getSendServerTime());
			wwwParam.formdata.Add("req", 0);
			wwwParam.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			
			//-----------------
			//送信パラメータ
			CJsonSendParamGetWbcReward jsonParam = new CJsonSendParamGetWbcReward();
			
			//-----------------
			//送信パラメータをJSONに変換
			string jsonStr = CJSONDataManager.toJSONData<CJsonSendParamGetWbcReward>(jsonParam);
			wwwParam.formdata.Add("param", Base64Encoder.Encode(jsonStr));
			//-----------------
			
			foreach(DictionaryEntry d in wwwParam.formdata)
			{
				wwwParam.form.AddField(d.Key.ToString(),d.Value.ToString());
			}
			
			// The base send receives the finished form and headers. Its boolean result is returned
			// unchanged, without a retry.
			return(send(wwwParam));
		}
		
		public void Clear_Recv_get_wbc_reward_r_completed_once()
		{
			mRecv_get_wbc_reward_r_completed_once.Clear();
		}
		
		private bool recv_get_wbc_reward_r(RecvGetWbcRewardR param)
		{
			Recv_get_wbc_reward_r_completed.Call<RecvGetWbcRewardR>(param);
			
			int currentSeq = getEngine().getCurentSeq();
			// An empty table, for example right after Clear_Recv_get_wbc_reward_r_completed_once,
			// simply fails this check. The reply then reaches only the shared listeners.
			if(mRecv_get_wbc_reward_r_completed_once.ContainsKey(currentSeq) == true)
			{
				Action<RecvGetWbcRewardR> _delegate = mRecv_get_wbc_reward_r_completed_once[currentSeq];
				try
				{
					_delegate(param);
				}
				catch(Exception e)
				{
					this.onExceptionRecv((int)FUNCTIONS.GET_WBC_REWARD_R, e);
				}
			}
			// The method returns true here too, so the caller cannot tell from the result whether
			// a one-time handler ran or threw.
			return(true);
		}
	}
}
