/*
 * Builds and sends a set of RPC requests (match parameter changes, match simulation, server time
 * setting, draft entry simulation, ping and my-page info) and dispatches the server's replies and
 * two character event notifications. Each plain send method passes IsDefaultSync to its _sync
 * twin. The _sync method may register the function id in the sync list, then fills a
 * WWWNetworkParameter with the session cookie and the common fields act, rpc, seq, ct, req and
 * ver. It serializes a per-call JSON object, Base64-encodes it into "param", copies every form
 * entry into the outgoing form and hands it to send. Each recv handler first fires its broadcast
 * event, then runs the one-shot callback stored under the engine's current sequence number, which
 * ties replies to the counter that incrementSeq advances when sending.
 */
using SydeRel;

namespace LordaNia
{
	//--------------------------------------------------------------
	/// <summary>
	/// 通信プロトコルクラス.
	/// </summary>
	//--------------------------------------------------------------
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
		/// <param name='match_param_data_list'>
		/// サーバ上マッチングパラメータテスト変更通信.
		/// </param>
		/// <param name='isSync'>
		/// SendRecvAPIを利用する場合:true 関数は同期呼び出しされる, false 非同期.
		/// SendAPIを利用する場合:true 同期リストに登録する, false 同期リストに登録しない.
		/// </param>
		public bool send_test_change_match_param_sync(MatchParamData[] match_param_data_list, bool isSync)
		{
			// Registration happens before anything is built, so the function id is already in the
			// sync list when send runs; with isSync false the list is left untouched.
			if(isSync)
				addSyncList((int)FUNCTIONS.TEST_CHANGE_MATCH_PARAM, false, false);

			// The parameter object is bound to this protocol instance and collects the headers,
			// the rpc id and the form entries for a single request.
			Network.WWWNetworkParameter networkParameter = new Network.WWWNetworkParameter(this);
			// A Cookie header is attached only when a session id is set; with an empty session id
			// the request goes out without one.
			if(this.mSessionID != string.Empty)
				networkParameter.header["Cookie"] = this.mSessionID;
			// The rpc id is stored both as its integer value and as its enum name.
			networkParameter.rpc = (int)FUNCTIONS.TEST_CHANGE_MATCH_PARAM;
            networkParameter.rpc_str = FUNCTIONS.TEST_CHANGE_MATCH_PARAM.ToString();
			// Every request built in this class sends act as the constant 1 and req as the
			// constant 0.
			networkParameter.formdata.Add("act", 1);
			networkParameter.formdata.Add("rpc", networkParameter.rpc);
			// The engine's shared counter is advanced here and its new value is sent as seq. The
			// recv handlers read the same counter through getCurentSeq to find the one-shot
			// callback, so both sides rely on this single counter.
			networkParameter.formdata.Add("seq", this.getEngine().incrementSeq());
			// mSeq is a second counter on this instance, raised by one for each request alongside
			// the engine counter.
			++this.mSeq;
			// ct carries the send time taken from TimeManager at the moment the request is built.
			networkParameter.formdata.Add("ct", TimeManager.getSendServerTime());
			networkParameter.formdata.Add("req", 0);
			// ver sends the app version from ConfigManager with every request.
			networkParameter.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			//jsonパラメータの作成
        	//--------------------
			CJsonSendParamTestChangeMatchParam jsonParam = new CJsonSendParamTestChangeMatchParam();
			// push_array turns each MatchParamData into a JsonMatchParamData through
			// push_match_param_data, giving one converted element per input element.
			jsonParam.match_param_data_list = Serializer.push_array<MatchParamData, JsonMatchParamData>(match_param_data_list, (MatchParamData obj)=>{return Serializer.push_match_param_data(obj);});  
			
			// The JSON object becomes text first, and that text is then Base64-encoded, so the
			// "param" field travels as a single encoded form value.
			string jsonData = SydeRel.CJSONDataManager.toJSONData(jsonParam);
			networkParameter.formdata.Add("param", SydeRel.Base64Encoder.Encode(jsonData));
        	//--------------------
			//jsonパラメータの作成
			foreach(System.Collections.DictionaryEntry kvp in networkParameter.formdata)
				networkParameter.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
			
			// Before this call every formdata entry has been copied into the form through
			// ToString, so numeric values such as rpc and seq are sent as text. The result of the
			// base send is returned unchanged.
			return this.send(networkParameter);
		}

		/// <summary>
		/// Empties every one-shot callback for this reply at once, whatever sequence number it was
		/// stored under.
		/// </summary>
		public void Clear_Recv_test_change_match_param_r_completed_once()
		{
			this.mRecv_test_change_match_param_r_completed_once.Clear();
		}

        /// <summary>
        /// Reply handler for the match parameter change request.
        /// </summary>
        private bool recv_test_change_match_param_r(RecvTestChangeMatchParamR param)
		{
			// The broadcast event always fires before the one-shot lookup, so its subscribers see
			// the reply even when no one-shot callback matches.
			this.Recv_test_change_match_param_r_completed.Call(param);
			// The key is the engine's sequence counter as it stands when the reply is handled, not
			// a value carried in the reply.
			int seqnum = this.getEngine().getCurentSeq();
			// When no callback is stored under this sequence number, only the broadcast event
			// runs.
			if(this.mRecv_test_change_match_param_r_completed_once.ContainsKey(seqnum))
			{
				// The entry is read but not removed here; it stays in the dictionary until the
				// matching Clear_ method runs.
				System.Action<RecvTestChangeMatchParamR> call_once_function = this.mRecv_test_change_match_param_r_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					// An exception thrown by the one-shot callback is caught and reported under
					// the reply's _R function id, not the request id. Exceptions from the
					// broadcast event are outside this try block.
					this.onExceptionRecv((int)FUNCTIONS.TEST_CHANGE_MATCH_PARAM_R,t_except);
				}
			}
			// Returns true once the broadcast event and the one-shot lookup have finished.
			return true;
		}
        /// <param name='match_order'>
		/// マッチング順序構造体リスト.
		/// </param>
        /// <param name='enemy_match_order'>
		/// 推定マッチング順序構造体リスト.
		/// </param>
		public bool send_test_match_simulation(MatchOrder match_order, MatchOrder enemy_match_order)
		{
			// Sends both match orders with whatever sync mode IsDefaultSync currently holds.
			return this.send_test_match_simulation_sync(match_order, enemy_match_order, IsDefaultSync);
		}

		/// <param name='match_order'>
		/// マッチング順序構造体リスト.
		/// </param>
        /// <param name='enemy_match_order'>
		/// 推定マッチング順序構造体リスト.
		/// </param>
		/// <param name='isSync'>
		/// SendRecvAPIを利用する場合:true 関数は同期呼び出しされる, false 非同期.
		/// SendAPIを利用する場合:true 同期リストに登録する, false 同期リストに登録しない.
		/// </param>
		public bool send_test_match_simulation_sync(MatchOrder match_order, MatchOrder enemy_match_order, bool isSync)
		{
			// Same request steps as the match parameter change, here under the
			// TEST_MATCH_SIMULATION function id.
			if(isSync)
				addSyncList((int)FUNCTIONS.TEST_MATCH_SIMULATION, false, false);

			Network.WWWNetworkParameter networkParameter = new Network.WWWNetworkParameter(this);
			if(this.mSessionID != string.Empty)
				networkParameter.header["Cookie"] = this.mSessionID;
			networkParameter.rpc = (int)FUNCTIONS.TEST_MATCH_SIMULATION;
            networkParameter.rpc_str = FUNCTIONS.TEST_MATCH_SIMULATION.ToString();
			networkParameter.formdata.Add("act", 1);
			networkParameter.formdata.Add("rpc", networkParameter.rpc);
			networkParameter.formdata.Add("seq", this.getEngine().incrementSeq());
			++this.mSeq;
			networkParameter.formdata.Add("ct", TimeManager.getSendServerTime());
			networkParameter.formdata.Add("req", 0);
			networkParameter.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			//jsonパラメータの作成
        	//--------------------
			CJsonSendParamTestMatchSimulation jsonParam = new CJsonSendParamTestMatchSimulation();
			// The player's order and the enemy's order go through the same push_match_order helper
			// into separate JSON fields.
			jsonParam.match_order = Serializer.push_match_order(match_order);
			jsonParam.enemy_match_order = Serializer.push_match_order(enemy_match_order);  
			
			string jsonData = SydeRel.CJSONDataManager.toJSONData(jsonParam);
			networkParameter.formdata.Add("param", SydeRel.Base64Encoder.Encode(jsonData));
        	//--------------------
			//jsonパラメータの作成
			foreach(System.Collections.DictionaryEntry kvp in networkParameter.formdata)
				networkParameter.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
			
			return this.send(networkParameter);
		}

		/// <summary>
		/// Removes all stored one-shot callbacks for the match simulation reply.
		/// </summary>
		public void Clear_Recv_test_match_simulation_r_completed_once()
		{
			this.mRecv_test_match_simulation_r_completed_once.Clear();
		}

        private bool recv_test_match_simulation_r(RecvTestMatchSimulationR param)
		{
			// The broadcast event runs first; then the one-shot callback is looked up under the
			// current engine sequence number.
			this.Recv_test_match_simulation_r_completed.Call(param);
			int seqnum = this.getEngine().getCurentSeq();
			if(this.mRecv_test_match_simulation_r_completed_once.ContainsKey(seqnum))
			{
				System.Action<RecvTestMatchSimulationR> call_once_function = this.mRecv_test_match_simulation_r_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					// A failing one-shot callback is reported under TEST_MATCH_SIMULATION_R.
					this.onExceptionRecv((int)FUNCTIONS.TEST_MATCH_SIMULATION_R,t_except);
				}
			}
			return true;
		}
        /// <param name='time'>
		/// サーバ時刻設定.
        /// YYYY/MM/DD HH:MM:SS 形式
		/// </param>
		public bool send_test_set_server_time(string time)
		{
			// The time string is passed through unchanged; formatting is left to the caller.
			return this.send_test_set_server_time_sync(time, IsDefaultSync);
		}

		/// <param name='time'>
		/// サーバ時刻設定.
        /// YYYY/MM/DD HH:MM:SS 形式
		/// </param>
		/// <param name='isSync'>
		/// SendRecvAPIを利用する場合:true 関数は同期呼び出しされる, false 非同期.
		/// SendAPIを利用する場合:true 同期リストに登録する, false 同期リストに登録しない.
		/// </param>
		public bool send_test_set_server_time_sync(string time, bool isSync)
		{
			// Same request steps as above, under the TEST_SET_SERVER_TIME function id.
			if(isSync)
				addSyncList((int)FUNCTIONS.TEST_SET_SERVER_TIME, false, false);

			Network.WWWNetworkParameter networkParameter = new Network.WWWNetworkParameter(this);
			if(this.mSessionID != string.Empty)
				networkParameter.header["Cookie"] = this.mSessionID;
			networkParameter.rpc = (int)FUNCTIONS.TEST_SET_SERVER_TIME;
            networkParameter.rpc_str = FUNCTIONS.TEST_SET_SERVER_TIME.ToString();
			networkParameter.formdata.Add("act", 1);
			networkParameter.formdata.Add("rpc", networkParameter.rpc);
			networkParameter.formdata.Add("seq", this.getEngine().incrementSeq());
			++this.mSeq;
			networkParameter.formdata.Add("ct", TimeManager.getSendServerTime());
			networkParameter.formdata.Add("req", 0);
			networkParameter.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			//jsonパラメータの作成
        	//--------------------
			CJsonSendParamTestSetServerTime jsonParam = new CJsonSendParamTestSetServerTime();
			// The time string is serialized with push_string, with 256 as its second argument.
			jsonParam.time = Serializer.push_string(time, 256);  
			
			string jsonData = SydeRel.CJSONDataManager.toJSONData(jsonParam);
			networkParameter.formdata.Add("param", SydeRel.Base64Encoder.Encode(jsonData));
        	//--------------------
			//jsonパラメータの作成
			foreach(System.Collections.DictionaryEntry kvp in networkParameter.formdata)
				networkParameter.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
			
			return this.send(networkParameter);
		}

		public void Clear_Recv_test_set_server_time_r_completed_once()
		{
			this.mRecv_test_set_server_time_r_completed_once.Clear();
		}

        /// <summary>
        /// Reply handler for the server time request; the dispatch order is the same as in the
        /// other handlers.
        /// </summary>
        private bool recv_test_set_server_time_r(RecvTestSetServerTimeR param)
		{
			this.Recv_test_set_server_time_r_completed.Call(param);
			int seqnum = this.getEngine().getCurentSeq();
			if(this.mRecv_test_set_server_time_r_completed_once.ContainsKey(seqnum))
			{
				System.Action<RecvTestSetServerTimeR> call_once_function = this.mRecv_test_set_server_time_r_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					// A failing one-shot callback is reported under TEST_SET_SERVER_TIME_R.
					this.onExceptionRecv((int)FUNCTIONS.TEST_SET_SERVER_TIME_R,t_except);
				}
			}
			return true;
		}
        /// <param name='season_count'>
		/// ドラフトシーズン経過回数.
		/// </param>
		public bool send_test_draft_entry_simulation(int season_count)
		{
			// season_count is forwarded as given, with the default sync mode.
			return this.send_test_draft_entry_simulation_sync(season_count, IsDefaultSync);
		}

		/// <param name='season_count'>
		/// ドラフトシーズン経過回数.
		/// </param>
		/// <param name='isSync'>
		/// SendRecvAPIを利用する場合:true 関数は同期呼び出しされる, false 非同期.
		/// SendAPIを利用する場合:true 同期リストに登録する, false 同期リストに登録しない.
		/// </param>
		public bool send_test_draft_entry_simulation_sync(int season_count, bool isSync)
		{
			if(isSync)
				addSyncList((int)FUNCTIONS.TEST_DRAFT_ENTRY_SIMULATION, false, false);

			Network.WWWNetworkParameter networkParameter = new Network.WWWNetworkParameter(this);
			if(this.mSessionID != string.Empty)
				networkParameter.header["Cookie"] = this.mSessionID;
			networkParameter.rpc = (int)FUNCTIONS.TEST_DRAFT_ENTRY_SIMULATION;
            networkParameter.rpc_str = FUNCTIONS.TEST_DRAFT_ENTRY_SIMULATION.ToString();
			networkParameter.formdata.Add("act", 1);
			networkParameter.formdata.Add("rpc", networkParameter.rpc);
			networkParameter.formdata.Add("seq", this.getEngine().incrementSeq());
			++this.mSeq;
			networkParameter.formdata.Add("ct", TimeManager.getSendServerTime());
			networkParameter.formdata.Add("req", 0);
			networkParameter.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			//jsonパラメータの作成
        	//--------------------
			CJsonSendParamTestDraftEntrySimulation jsonParam = new CJsonSendParamTestDraftEntrySimulation();
			// The count is converted with push_int32 before it is placed in the JSON object.
			jsonParam.season_count = Serializer.push_int32(season_count);  
			
			string jsonData = SydeRel.CJSONDataManager.toJSONData(jsonParam);
			networkParameter.formdata.Add("param", SydeRel.Base64Encoder.Encode(jsonData));
        	//--------------------
			//jsonパラメータの作成
			foreach(System.Collections.DictionaryEntry kvp in networkParameter.formdata)
				networkParameter.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
			
			return this.send(networkParameter);
		}

		public void Clear_Recv_test_draft_entry_simulation_r_completed_once()
		{
			this.mRecv_test_draft_entry_simulation_r_completed_once.Clear();
		}

        /// <summary>
        /// Reply handler for the draft entry simulation: broadcast first, then the one-shot
        /// callback keyed by the current sequence number.
        /// </summary>
        private bool recv_test_draft_entry_simulation_r(RecvTestDraftEntrySimulationR param)
		{
			this.Recv_test_draft_entry_simulation_r_completed.Call(param);
			int seqnum = this.getEngine().getCurentSeq();
			if(this.mRecv_test_draft_entry_simulation_r_completed_once.ContainsKey(seqnum))
			{
				System.Action<RecvTestDraftEntrySimulationR> call_once_function = this.mRecv_test_draft_entry_simulation_r_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					this.onExceptionRecv((int)FUNCTIONS.TEST_DRAFT_ENTRY_SIMULATION_R,t_except);
				}
			}
			return true;
		}
        /// <summary>
        /// Ping takes no arguments and sends with the default sync mode.
        /// </summary>
        public bool send_ping()
		{
			return this.send_ping_sync(IsDefaultSync);
		}

		/// <param name='isSync'>
		/// SendRecvAPIを利用する場合:true 関数は同期呼び出しされる, false 非同期.
		/// SendAPIを利用する場合:true 同期リストに登録する, false 同期リストに登録しない.
		/// </param>
		public bool send_ping_sync(bool isSync)
		{
			// Registers PING in the sync list when isSync is true.
			if(isSync)
				addSyncList((int)FUNCTIONS.PING, false, false);

			Network.WWWNetworkParameter networkParameter = new Network.WWWNetworkParameter(this);
			if(this.mSessionID != string.Empty)
				networkParameter.header["Cookie"] = this.mSessionID;
			networkParameter.rpc = (int)FUNCTIONS.PING;
            networkParameter.rpc_str = FUNCTIONS.PING.ToString();
			networkParameter.formdata.Add("act", 1);
			networkParameter.formdata.Add("rpc", networkParameter.rpc);
			networkParameter.formdata.Add("seq", this.getEngine().incrementSeq());
			++this.mSeq;
			networkParameter.formdata.Add("ct", TimeManager.getSendServerTime());
			networkParameter.formdata.Add("req", 0);
			networkParameter.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			//jsonパラメータの作成
        	//--------------------
			CJsonSendParamPing jsonParam = new CJsonSendParamPing();
			
			// The ping JSON object has no fields set, but it is still serialized and encoded, so a
			// "param" field is sent in the same way as for the other requests.
			string jsonData = SydeRel.CJSONDataManager.toJSONData(jsonParam);
			networkParameter.formdata.Add("param", SydeRel.Base64Encoder.Encode(jsonData));
        	//--------------------
			//jsonパラメータの作成
			foreach(System.Collections.DictionaryEntry kvp in networkParameter.formdata)
				networkParameter.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
			
			// The seq value sent here advances the same engine counter as every other request, so
			// a ping also moves the key that later replies are looked up under.
			return this.send(networkParameter);
		}

		public void Clear_Recv_ping_r_completed_once()
		{
			this.mRecv_ping_r_completed_once.Clear();
		}

        private bool recv_ping_r(RecvPingR param)
		{
			// The broadcast event for the ping reply fires before the one-shot lookup.
			this.Recv_ping_r_completed.Call(param);
			int seqnum = this.getEngine().getCurentSeq();
			if(this.mRecv_ping_r_completed_once.ContainsKey(seqnum))
			{
				System.Action<RecvPingR> call_once_function = this.mRecv_ping_r_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					// A failing one-shot callback is reported under PING_R.
					this.onExceptionRecv((int)FUNCTIONS.PING_R,t_except);
				}
			}
			return true;
		}
        /// <summary>
		/// マイページ情報取得要求.
        /// メンテナンス状態を取得する
		/// </summary>
		public bool send_get_my_page_info()
		{
			// Sends with the default sync mode; the reply is handled by recv_get_my_page_info_r.
			return this.send_get_my_page_info_sync(IsDefaultSync);
		}

		/// <param name='isSync'>
		/// SendRecvAPIを利用する場合:true 関数は同期呼び出しされる, false 非同期.
		/// SendAPIを利用する場合:true 同期リストに登録する, false 同期リストに登録しない.
		/// </param>
		public bool send_get_my_page_info_sync(bool isSync)
		{
			// Registers GET_MY_PAGE_INFO in the sync list when isSync is true.
			if(isSync)
				addSyncList((int)FUNCTIONS.GET_MY_PAGE_INFO, false, false);

			Network.WWWNetworkParameter networkParameter = new Network.WWWNetworkParameter(this);
			if(this.mSessionID != string.Empty)
				networkParameter.header["Cookie"] = this.mSessionID;
			networkParameter.rpc = (int)FUNCTIONS.GET_MY_PAGE_INFO;
            networkParameter.rpc_str = FUNCTIONS.GET_MY_PAGE_INFO.ToString();
			networkParameter.formdata.Add("act", 1);
			networkParameter.formdata.Add("rpc", networkParameter.rpc);
			networkParameter.formdata.Add("seq", this.getEngine().incrementSeq());
			++this.mSeq;
			networkParameter.formdata.Add("ct", TimeManager.getSendServerTime());
			networkParameter.formdata.Add("req", 0);
			networkParameter.formdata.Add("ver", ConfigManager.Instance.AppVersion);
			//jsonパラメータの作成
        	//--------------------
			CJsonSendParamGetMyPageInfo jsonParam = new CJsonSendParamGetMyPageInfo();
			
			// Like ping, this request serializes an empty parameter object into the "param" field.
			string jsonData = SydeRel.CJSONDataManager.toJSONData(jsonParam);
			networkParameter.formdata.Add("param", SydeRel.Base64Encoder.Encode(jsonData));
        	//--------------------
			//jsonパラメータの作成
			foreach(System.Collections.DictionaryEntry kvp in networkParameter.formdata)
				networkParameter.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
			
			return this.send(networkParameter);
		}

		public void Clear_Recv_get_my_page_info_r_completed_once()
		{
			this.mRecv_get_my_page_info_r_completed_once.Clear();
		}

        /// <summary>
        /// Reply handler for my-page info, following the same broadcast-then-one-shot order.
        /// </summary>
        private bool recv_get_my_page_info_r(RecvGetMyPageInfoR param)
		{
			this.Recv_get_my_page_info_r_completed.Call(param);
			int seqnum = this.getEngine().getCurentSeq();
			if(this.mRecv_get_my_page_info_r_completed_once.ContainsKey(seqnum))
			{
				System.Action<RecvGetMyPageInfoR> call_once_function = this.mRecv_get_my_page_info_r_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					// A failing one-shot callback is reported under GET_MY_PAGE_INFO_R.
					this.onExceptionRecv((int)FUNCTIONS.GET_MY_PAGE_INFO_R,t_except);
				}
			}
			return true;
		}
		/// <summary>
		/// Character event list notifications have no send method here; only their one-shot
		/// callbacks can be cleared.
		/// </summary>
		public void Clear_Recv_chara_event_list_notify_completed_once()
		{
			this.mRecv_chara_event_list_notify_completed_once.Clear();
		}

        /// <summary>
        /// A notification is still matched to a one-shot callback by the engine's current sequence
        /// number, which is the value set by whichever request was sent last.
        /// </summary>
        private bool recv_chara_event_list_notify(RecvCharaEventListNotify param)
		{
			this.Recv_chara_event_list_notify_completed.Call(param);
			int seqnum = this.getEngine().getCurentSeq();
			if(this.mRecv_chara_event_list_notify_completed_once.ContainsKey(seqnum))
			{
				System.Action<RecvCharaEventListNotify> call_once_function = this.mRecv_chara_event_list_notify_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					// With no separate _R id for notifications, the exception is reported under
					// CHARA_EVENT_LIST_NOTIFY itself.
					this.onExceptionRecv((int)FUNCTIONS.CHARA_EVENT_LIST_NOTIFY,t_except);
				}
			}
			return true;
		}
		/// <summary>
		/// Clears every stored one-shot callback for single character event notifications.
		/// </summary>
		public void Clear_Recv_chara_event_notify_completed_once()
		{
			this.mRecv_chara_event_notify_completed_once.Clear();
		}

        private bool recv_chara_event_notify(RecvCharaEventNotify param)
		{
			// The broadcast event fires for each notification, whether or not a one-shot callback
			// is stored.
			this.Recv_chara_event_notify_completed.Call(param);
			int seqnum = this.getEngine().getCurentSeq();
			if(this.mRecv_chara_event_notify_completed_once.ContainsKey(seqnum))
			{
				System.Action<RecvCharaEventNotify> call_once_function = this.mRecv_chara_event_notify_completed_once[seqnum];
				try
				{
					call_once_function(param);
				}
				catch(System.Exception t_except)
				{
					// A failing one-shot callback is reported under the CHARA_EVENT_NOTIFY id.
					this.onExceptionRecv((int)FUNCTIONS.CHARA_EVENT_NOTIFY,t_except);
				}
			}
			return true;
		}
	}
}
