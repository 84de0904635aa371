/*
 * Builds outgoing HTTP requests and dispatches incoming responses for a group of server calls:
 * scene data, match results, user initialization, server info, schedules, server status and next
 * season. Each request has a pair of methods. The plain one forwards IsDefaultSync, and the _sync
 * one optionally registers the rpc id with addSyncList, then fills a WWWNetworkParameter with the
 * session cookie, a fixed envelope, a Base64 JSON payload, and calls send. Each receive handler
 * first raises its persistent completed event, then looks up a one-shot callback keyed by the
 * engine's current sequence and passes any exception to onExceptionRecv. In every request/response
 * pair here, the response id is the request id plus one, for example 808 and 809, or 1114 and
 * 1115.
 */
using SydeRel;
using System;
using Network;

namespace LordaNia
{
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		/// <summary>
		/// Empties the whole one-shot table for match result responses, so callbacks registered
		/// under every sequence are dropped, not just the current one.
		/// </summary>
		public void Clear_Recv_get_match_result_scene_data_r_completed_once()
		{
			mRecv_get_match_result_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// Handles a match result response (id 807). It has no request builder in this file, but it
		/// is dispatched exactly like the other responses. The result is true whether or not a
		/// one-shot callback exists or throws.
		/// </summary>
		private bool recv_get_match_result_scene_data_r(RecvGetMatchResultSceneDataR param)
		{
			// Persistent subscribers run first and receive every response of this kind, whatever
			// the sequence.
			this.Recv_get_match_result_scene_data_r_completed.Call(param);

			// The lookup key is the engine's sequence at the moment of dispatch, not a value taken
			// from param. A one-shot callback fires only if it was stored under the number the
			// engine reports now.
			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_match_result_scene_data_r_completed_once.ContainsKey(_seq))
			{
				// The entry is read but not removed here. It stays in the dictionary until the
				// matching Clear method empties the table.
				Action<RecvGetMatchResultSceneDataR> _deleg = mRecv_get_match_result_scene_data_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					// Catching here means a throwing callback cannot escape the dispatcher. The
					// exception is reported with this response's id, 807, and the method still
					// returns true.
					onExceptionRecv(807, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Callers that do not choose a mode get the protocol's default, IsDefaultSync.
		/// </summary>
		public bool send_get_draft_scene_data()
		{
			return send_get_draft_scene_data_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends the draft scene data request (rpc 808). The returned bool is only send's result;
		/// the data arrives later through recv_get_draft_scene_data_r.
		/// </summary>
		public bool send_get_draft_scene_data_sync(bool isSync)
		{
			if (isSync == true)
			{
				// In sync mode, the rpc id is registered with the sync list before the request is
				// built. The two false flags are passed unchanged in every request here.
				addSyncList(808, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			// The session cookie header is set only when mSessionID differs from string.Empty, so
			// a request with no session goes out without a Cookie header.
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			// rpc is stored both as a number and, through rpc_str, as the FUNCTIONS enum name, and
			// the numeric value is repeated in the form below.
			param.rpc = 808;
			param.rpc_str = FUNCTIONS.GET_DRAFT_SCENE_DATA.ToString();
			// Envelope shared by every request in this file: act fixed at 1, rpc, seq from the
			// engine counter, ct from TimeManager.getSendServerTime, req fixed at 0, and the app
			// version.
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			// incrementSeq advances the engine's counter and its return value goes into the form.
			// mSeq is a separate field that is also bumped, so both counters move by one per
			// request.
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// This request carries no fields of its own. The empty parameter object is still
			// serialized and Base64-encoded into "param", so the envelope keeps the same shape.
			CJsonSendParamGetDraftSceneData _jsonParam = new CJsonSendParamGetDraftSceneData();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			// formdata is enumerated as non-generic DictionaryEntry items. Each key and value is
			// copied into the form through ToString, so rpc 808 is sent as the text "808".
			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_draft_scene_data_r_completed_once()
		{
			mRecv_get_draft_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to rpc 808, reported as 809 on failure. Persistent listeners run before the
		/// per-sequence callback.
		/// </summary>
		private bool recv_get_draft_scene_data_r(RecvGetDraftSceneDataR param)
		{
			this.Recv_get_draft_scene_data_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_draft_scene_data_r_completed_once.ContainsKey(_seq))
			{
				// The callback is looked up by the current engine sequence, so a handler stored
				// under an earlier number is not called for this response.
				Action<RecvGetDraftSceneDataR> _deleg = mRecv_get_draft_scene_data_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					// A failing one-shot callback is reported under 809 and does not stop the
					// method from returning true.
					onExceptionRecv(809, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Default-mode wrapper for the sugoroku scene data request.
		/// </summary>
		public bool send_get_sugoroku_scene_data()
		{
			return send_get_sugoroku_scene_data_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 810 with an empty parameter object. The matching response is handled by
		/// recv_get_sugoroku_scene_data_r under id 811.
		/// </summary>
		public bool send_get_sugoroku_scene_data_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(810, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 810;
			param.rpc_str = FUNCTIONS.GET_SUGOROKU_SCENE_DATA.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			// Each request consumes one engine sequence number, so calling several send methods in
			// a row gives each request its own seq value.
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetSugorokuSceneData _jsonParam = new CJsonSendParamGetSugorokuSceneData();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_sugoroku_scene_data_r_completed_once()
		{
			mRecv_get_sugoroku_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// Raises the persistent sugoroku completed event, then any one-shot callback registered
		/// for the current sequence; exceptions from that callback go to onExceptionRecv(811).
		/// </summary>
		private bool recv_get_sugoroku_scene_data_r(RecvGetSugorokuSceneDataR param)
		{
			this.Recv_get_sugoroku_scene_data_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_sugoroku_scene_data_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetSugorokuSceneDataR> _deleg = mRecv_get_sugoroku_scene_data_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(811, ex);
				}
			}
			return true;
		}

		public bool send_get_combine_scene_data()
		{
			return send_get_combine_scene_data_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 812, the combine scene data request, with no payload fields.
		/// </summary>
		public bool send_get_combine_scene_data_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(812, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			// The cookie is copied from mSessionID on every request, so a session change affects
			// only requests built after it.
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 812;
			param.rpc_str = FUNCTIONS.GET_COMBINE_SCENE_DATA.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetCombineSceneData _jsonParam = new CJsonSendParamGetCombineSceneData();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_combine_scene_data_r_completed_once()
		{
			mRecv_get_combine_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 812. The persistent event fires even when no one-shot callback matches the
		/// current sequence.
		/// </summary>
		private bool recv_get_combine_scene_data_r(RecvGetCombineSceneDataR param)
		{
			this.Recv_get_combine_scene_data_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_combine_scene_data_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetCombineSceneDataR> _deleg = mRecv_get_combine_scene_data_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(813, ex);
				}
			}
			return true;
		}

		public bool send_get_member_list_scene_data()
		{
			return send_get_member_list_scene_data_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 814, the member list scene data request. Its layout matches the other
		/// parameterless requests in this file.
		/// </summary>
		public bool send_get_member_list_scene_data_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(814, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 814;
			param.rpc_str = FUNCTIONS.GET_MEMBER_LIST_SCENE_DATA.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetMemberListSceneData _jsonParam = new CJsonSendParamGetMemberListSceneData();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_member_list_scene_data_r_completed_once()
		{
			mRecv_get_member_list_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 814. Exceptions from the one-shot callback are reported as 815.
		/// </summary>
		private bool recv_get_member_list_scene_data_r(RecvGetMemberListSceneDataR param)
		{
			this.Recv_get_member_list_scene_data_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_member_list_scene_data_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetMemberListSceneDataR> _deleg = mRecv_get_member_list_scene_data_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(815, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// schedule_id is passed through unchanged, together with the default sync mode.
		/// </summary>
		public bool send_get_cs_match_result_scene_data(uint schedule_id)
		{
			return send_get_cs_match_result_scene_data_sync(schedule_id, this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 816 with one payload field, schedule_id. The response comes back through
		/// recv_get_cs_match_result_scene_data_r (817).
		/// </summary>
		public bool send_get_cs_match_result_scene_data_sync(uint schedule_id, bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(816, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 816;
			param.rpc_str = FUNCTIONS.GET_CS_MATCH_RESULT_SCENE_DATA.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetCsMatchResultSceneData _jsonParam = new CJsonSendParamGetCsMatchResultSceneData();
			// The id goes through Serializer.push_uint32 before it is stored in the JSON object.
			// The serialized field holds whatever that conversion returns, not the raw uint.
			_jsonParam.schedule_id = Serializer.push_uint32(schedule_id);
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			// Encoding happens after all fields are set, so a field assigned after this line would
			// not reach the server.
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_cs_match_result_scene_data_r_completed_once()
		{
			mRecv_get_cs_match_result_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 816. The one-shot callback is selected by the current engine sequence, not
		/// by schedule_id.
		/// </summary>
		private bool recv_get_cs_match_result_scene_data_r(RecvGetCsMatchResultSceneDataR param)
		{
			this.Recv_get_cs_match_result_scene_data_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_cs_match_result_scene_data_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetCsMatchResultSceneDataR> _deleg = mRecv_get_cs_match_result_scene_data_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(817, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Default-mode wrapper that forwards schedule_id.
		/// </summary>
		public bool send_get_js_match_result_scene_data(uint schedule_id)
		{
			return send_get_js_match_result_scene_data_sync(schedule_id, this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 818 and shapes the payload exactly like rpc 816, with schedule_id converted by
		/// Serializer.push_uint32.
		/// </summary>
		public bool send_get_js_match_result_scene_data_sync(uint schedule_id, bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(818, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 818;
			param.rpc_str = FUNCTIONS.GET_JS_MATCH_RESULT_SCENE_DATA.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetJsMatchResultSceneData _jsonParam = new CJsonSendParamGetJsMatchResultSceneData();
			// Same conversion as the other match result request, so both requests put the schedule
			// id into the JSON the same way.
			_jsonParam.schedule_id = Serializer.push_uint32(schedule_id);
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_js_match_result_scene_data_r_completed_once()
		{
			mRecv_get_js_match_result_scene_data_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 818. A failure in the one-shot callback is reported as 819.
		/// </summary>
		private bool recv_get_js_match_result_scene_data_r(RecvGetJsMatchResultSceneDataR param)
		{
			this.Recv_get_js_match_result_scene_data_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_js_match_result_scene_data_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetJsMatchResultSceneDataR> _deleg = mRecv_get_js_match_result_scene_data_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(819, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Default-mode wrapper for user initialization.
		/// </summary>
		public bool send_user_initialize()
		{
			return send_user_initialize_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 1001 with an empty payload. It still attaches the cookie when a session id is
		/// set, like every other request here.
		/// </summary>
		public bool send_user_initialize_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(1001, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 1001;
			param.rpc_str = FUNCTIONS.USER_INITIALIZE.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamUserInitialize _jsonParam = new CJsonSendParamUserInitialize();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_user_initialize_r_completed_once()
		{
			mRecv_user_initialize_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 1001. Persistent listeners first, then the one-shot callback for the current
		/// sequence, with errors reported as 1002.
		/// </summary>
		private bool recv_user_initialize_r(RecvUserInitializeR param)
		{
			this.Recv_user_initialize_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_user_initialize_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvUserInitializeR> _deleg = mRecv_user_initialize_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1002, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Clears every pending one-shot callback for server info notifications.
		/// </summary>
		public void Clear_Recv_get_server_info_notify_completed_once()
		{
			mRecv_get_server_info_notify_completed_once.Clear();
		}

		/// <summary>
		/// Handles notification 1010. No send method in this file pairs with it, but it dispatches
		/// like a response: persistent event first, then a sequence-keyed one-shot callback.
		/// </summary>
		private bool recv_get_server_info_notify(RecvGetServerInfoNotify param)
		{
			this.Recv_get_server_info_notify_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_server_info_notify_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetServerInfoNotify> _deleg = mRecv_get_server_info_notify_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					// Notification failures use the notification's own id, 1010.
					onExceptionRecv(1010, ex);
				}
			}
			return true;
		}

		public bool send_get_server_info()
		{
			return send_get_server_info_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 1011, the server info request, with an empty payload. Its reply is the 1012
		/// handler, which is separate from the 1010 notification.
		/// </summary>
		public bool send_get_server_info_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(1011, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 1011;
			param.rpc_str = FUNCTIONS.GET_SERVER_INFO.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetServerInfo _jsonParam = new CJsonSendParamGetServerInfo();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_server_info_r_completed_once()
		{
			mRecv_get_server_info_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 1011. It has its own one-shot table, so callbacks registered for the 1010
		/// notification do not fire here.
		/// </summary>
		private bool recv_get_server_info_r(RecvGetServerInfoR param)
		{
			this.Recv_get_server_info_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_server_info_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetServerInfoR> _deleg = mRecv_get_server_info_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1012, ex);
				}
			}
			return true;
		}

		public void Clear_Recv_get_next_schedule_info_notify_completed_once()
		{
			mRecv_get_next_schedule_info_notify_completed_once.Clear();
		}

		/// <summary>
		/// Handles notification 1050 for next schedule info. It has its own persistent event and
		/// one-shot table, separate from the 1052 reply.
		/// </summary>
		private bool recv_get_next_schedule_info_notify(RecvGetNextScheduleInfoNotify param)
		{
			this.Recv_get_next_schedule_info_notify_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_next_schedule_info_notify_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetNextScheduleInfoNotify> _deleg = mRecv_get_next_schedule_info_notify_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1050, ex);
				}
			}
			return true;
		}

		public bool send_get_next_schedule_info()
		{
			return send_get_next_schedule_info_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 1051 with an empty payload. The reply is handled by
		/// recv_get_next_schedule_info_r under 1052.
		/// </summary>
		public bool send_get_next_schedule_info_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(1051, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 1051;
			param.rpc_str = FUNCTIONS.GET_NEXT_SCHEDULE_INFO.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetNextScheduleInfo _jsonParam = new CJsonSendParamGetNextScheduleInfo();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_next_schedule_info_r_completed_once()
		{
			mRecv_get_next_schedule_info_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 1051. Exceptions from the one-shot callback are reported as 1052.
		/// </summary>
		private bool recv_get_next_schedule_info_r(RecvGetNextScheduleInfoR param)
		{
			this.Recv_get_next_schedule_info_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_next_schedule_info_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetNextScheduleInfoR> _deleg = mRecv_get_next_schedule_info_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1052, ex);
				}
			}
			return true;
		}

		public void Clear_Recv_get_server_schedule_notify_completed_once()
		{
			mRecv_get_server_schedule_notify_completed_once.Clear();
		}

		/// <summary>
		/// Handles notification 1110 for the server schedule, dispatched the same way as the other
		/// notifications.
		/// </summary>
		private bool recv_get_server_schedule_notify(RecvGetServerScheduleNotify param)
		{
			this.Recv_get_server_schedule_notify_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_server_schedule_notify_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetServerScheduleNotify> _deleg = mRecv_get_server_schedule_notify_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1110, ex);
				}
			}
			return true;
		}

		public bool send_get_server_schedule()
		{
			return send_get_server_schedule_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 1111, the server schedule request, with no payload fields. The reply arrives
		/// as 1112.
		/// </summary>
		public bool send_get_server_schedule_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(1111, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 1111;
			param.rpc_str = FUNCTIONS.GET_SERVER_SCHEDULE.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetServerSchedule _jsonParam = new CJsonSendParamGetServerSchedule();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_server_schedule_r_completed_once()
		{
			mRecv_get_server_schedule_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 1111. It returns true even after a callback exception, which is reported as
		/// 1112.
		/// </summary>
		private bool recv_get_server_schedule_r(RecvGetServerScheduleR param)
		{
			this.Recv_get_server_schedule_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_server_schedule_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetServerScheduleR> _deleg = mRecv_get_server_schedule_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1112, ex);
				}
			}
			return true;
		}

		public void Clear_Recv_get_server_status_notify_completed_once()
		{
			mRecv_get_server_status_notify_completed_once.Clear();
		}

		/// <summary>
		/// Handles notification 1113 for server status. Its id comes just before the request id
		/// 1114, and its one-shot table is separate from that of the 1115 reply.
		/// </summary>
		private bool recv_get_server_status_notify(RecvGetServerStatusNotify param)
		{
			this.Recv_get_server_status_notify_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_server_status_notify_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetServerStatusNotify> _deleg = mRecv_get_server_status_notify_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1113, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// schedule_type is forwarded unchanged, together with the default sync mode.
		/// </summary>
		public bool send_get_server_status(int schedule_type)
		{
			return send_get_server_status_sync(schedule_type, this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 1114 with one payload field, schedule_type. The reply is handled under 1115.
		/// </summary>
		public bool send_get_server_status_sync(int schedule_type, bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(1114, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 1114;
			param.rpc_str = FUNCTIONS.GET_SERVER_STATUS.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetServerStatus _jsonParam = new CJsonSendParamGetServerStatus();
			// The int goes through Serializer.push_enum before it is stored, so the JSON field
			// holds that method's output, not the raw integer.
			_jsonParam.schedule_type = Serializer.push_enum(schedule_type);
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		public void Clear_Recv_get_server_status_r_completed_once()
		{
			mRecv_get_server_status_r_completed_once.Clear();
		}

		/// <summary>
		/// Response to 1114. Persistent listeners run first; a failing one-shot callback is
		/// reported as 1115.
		/// </summary>
		private bool recv_get_server_status_r(RecvGetServerStatusR param)
		{
			this.Recv_get_server_status_r_completed.Call(param);

			int _seq = getEngine().getCurentSeq();
			if (mRecv_get_server_status_r_completed_once.ContainsKey(_seq))
			{
				Action<RecvGetServerStatusR> _deleg = mRecv_get_server_status_r_completed_once[_seq];
				try
				{
					_deleg(param);
				}
				catch (Exception ex)
				{
					onExceptionRecv(1115, ex);
				}
			}
			return true;
		}

		/// <summary>
		/// Default-mode wrapper for the next season existence request.
		/// </summary>
		public bool send_get_exist_next_season()
		{
			return send_get_exist_next_season_sync(this.IsDefaultSync);
		}

		/// <summary>
		/// Sends rpc 1121 with an empty payload, using the same envelope, cookie rule and sequence
		/// increment as the other requests.
		/// </summary>
		public bool send_get_exist_next_season_sync(bool isSync)
		{
			if (isSync == true)
			{
				addSyncList(1121, false, false);
			}
			WWWNetworkParameter param = new WWWNetworkParameter(this);

			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
				
			param.rpc = 1121;
			param.rpc_str = FUNCTIONS.GET_EXIST_NEXT_SEASON.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			CJsonSendParamGetExistNextSeason _jsonParam = new CJsonSendParamGetExistNextSeason();
			string _jsonData = CJSONDataManager.toJSONData(_jsonParam);
			param.formdata.Add("param", Base64Encoder.Encode(_jsonData));

			foreach (System.Collections.DictionaryEntry _entry in param.formdata)
			{
				param.form.AddField(_entry.Key.ToString(), _entry.Value.ToString());
			}

			bool _ret_result = send(param);
			return _ret_result;
		}

		/// <summary>
		/// Empties the one-shot table used for replies to the next season request, dropping
		/// callbacks stored under every sequence number.
		/// </summary>
		public void Clear_Recv_get_exist_next_season_r_completed_once()
		{
			mRecv_get_exist_next_season_r_completed_once.Clear();
		}
	}
}
