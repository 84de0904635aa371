/*
 * Builds outgoing RPC requests for presents, gacha draws, production buildings and building
 * placement, and routes the matching decoded replies and notifications to listeners. Every send
 * method follows the same path. It creates a WWWNetworkParameter and can register the call with
 * addSyncList. It then attaches the session cookie, fills a fixed set of form fields, serializes a
 * typed parameter object to JSON, Base64-encodes it into "param", copies every field into the form
 * and hands the request to send. Every recv method first raises a broadcast completed event, then
 * looks up a per-sequence handler keyed by the engine's current sequence number and runs it,
 * reporting any exception it throws through onExceptionRecv. The methods share mSessionID, mSeq,
 * the engine's sequence counter and one handler dictionary per reply type, which only the matching
 * Clear_ method empties here.
 */
using UnityEngine;
using System;
using System.Runtime;
using System.Collections;
using SydeRel;

namespace LordaNia
{
	public partial class CGameClientProtocol : Network.BaseWWWProtocol{
		/// <summary>
		/// Sends the single-present accept request. The pattern below (sync registration, cookie,
		/// common fields, JSON param, form copy, send) is repeated with only the RPC id and
		/// parameter object changing in every send method of this file.
		/// </summary>
		public bool send_accept_present_sync( ulong present_id, string linkage_token, bool isSync) {

			// When isSync is true the RPC id is registered with addSyncList before the request
			// exists, so the registration happens even if building or sending the request later
			// fails.
			if(isSync){
				addSyncList((int)FUNCTIONS.ACCEPT_PRESENT, false, false);
			}

			// A fresh parameter object is built per call, so no header or form state carries over
			// between requests.
			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			// The Cookie header is attached only when a session id has been stored; without one
			// the request goes out with no Cookie header.
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			// rpc holds the numeric id and rpc_str holds the enum name as text; both come from the
			// same FUNCTIONS member, so they always name the same call.
			www_param.rpc = (int)FUNCTIONS.ACCEPT_PRESENT;
			www_param.rpc_str = FUNCTIONS.ACCEPT_PRESENT.ToString();
			// "act" and "req" are sent as the constants 1 and 0 in every request in this file;
			// only "rpc", "seq", "ct", "ver" and "param" carry per-call values.
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			// The form's "seq" comes from the engine's counter, while mSeq is advanced separately
			// on the next line. Each send bumps both by one, so any change to one of these two
			// lines must keep them in step.
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			// The timestamp is read at build time, not at the moment send actually transmits.
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			// The app version from ConfigManager is sent with every request, so a version change
			// affects all RPCs at once.
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamAcceptPresent param = new CJsonSendParamAcceptPresent();
			// The ulong id goes through Serializer.push_uint64 rather than being assigned
			// directly, so the JSON carries whatever representation that serializer produces.
			param.present_id = Serializer.push_uint64(present_id);
			// linkage_token is passed to push_string with the fixed argument 256, the same value
			// used for every linkage_token in this file.
			param.linkage_token = Serializer.push_string(linkage_token,256);
			// The JSON text is Base64-encoded before being stored, so the whole parameter set
			// travels as a single opaque "param" field alongside the plain fields.
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamAcceptPresent>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			// form is filled only after every formdata entry has been added; a field added to
			// formdata after this loop would not reach form. Each key and value is converted with
			// ToString, so numbers are sent in their default string form.
			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			// Returns whatever send reports; this method does no result checking of its own.
			return send(www_param);
		}

		/// <summary>
		/// Convenience overload that uses IsDefaultSync, so whether the call is registered for
		/// syncing depends on that shared setting at the moment of the call.
		/// </summary>
		public bool send_accept_present_list( ulong[] present_id, string linkage_token) {
			return send_accept_present_list_sync( present_id,linkage_token,IsDefaultSync);
		}

		/// <summary>
		/// Accepts several presents in one request; the ids travel as one serialized array, not as
		/// separate requests.
		/// </summary>
		public bool send_accept_present_list_sync( ulong[] present_id, string linkage_token, bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.ACCEPT_PRESENT_LIST, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.ACCEPT_PRESENT_LIST;
			www_param.rpc_str = FUNCTIONS.ACCEPT_PRESENT_LIST.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamAcceptPresentList param = new CJsonSendParamAcceptPresentList();
			// push_array applies the lambda to each id, so every element is serialized with
			// push_uint64 exactly as the single-present request does. For two ids the lambda runs
			// twice and the results form one array field.
			param.present_id = Serializer.push_array(present_id,(obj) =>
			{
				return Serializer.push_uint64(obj);
			});
			// The token is serialized once for the whole list, not once per present.
			param.linkage_token = Serializer.push_string(linkage_token,256);
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamAcceptPresentList>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		/// <summary>
		/// Empties every per-sequence handler for the accept-present reply. Handlers are not
		/// removed when they run, so this is the only place in this file that drops them.
		/// </summary>
		public void Clear_Recv_accept_present_r_completed_once()
		{
			mRecv_accept_present_r_completed_once.Clear();
		}

		/// <summary>
		/// Reply handler for the single accept. It returns true even when the per-sequence handler
		/// throws, because that exception is caught and reported.
		/// </summary>
		private bool recv_accept_present_r( RecvAcceptPresentR param)
		{
			// The broadcast event runs first and is not inside the try block, so an exception from
			// a subscriber here is not caught by this method, and the per-sequence handler below
			// would not run.
			Recv_accept_present_r_completed.Call(param);

			// The lookup key is the engine's current sequence when the reply is processed. If that
			// reads 42, a handler stored under key 42 runs and one stored under 41 does not.
			int curSeq = getEngine().getCurentSeq();

			// ContainsKey followed by the indexer does two lookups. With no handler registered for
			// this sequence, only the broadcast above runs.
			if(mRecv_accept_present_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvAcceptPresentR> action = mRecv_accept_present_r_completed_once[curSeq];
				try
				{
					// Only this per-sequence handler is guarded; its exception goes to
					// onExceptionRecv tagged with the reply's RPC id, and the method still returns
					// true.
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.ACCEPT_PRESENT_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards with IsDefaultSync; present_type stays an int all the way into the serializer.
		/// </summary>
		public bool send_accept_present_from_type( int present_type) {
			return send_accept_present_from_type_sync( present_type,IsDefaultSync);
		}

		/// <summary>
		/// Accepts presents selected by a type value instead of explicit ids.
		/// </summary>
		public bool send_accept_present_from_type_sync( int present_type, bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.ACCEPT_PRESENT_FROM_TYPE, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.ACCEPT_PRESENT_FROM_TYPE;
			www_param.rpc_str = FUNCTIONS.ACCEPT_PRESENT_FROM_TYPE.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamAcceptPresentFromType param = new CJsonSendParamAcceptPresentFromType();
			// The int is serialized with push_enum, so the value is sent as whatever numeric or
			// named form that serializer gives enums.
			param.present_type = Serializer.push_enum(present_type);
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamAcceptPresentFromType>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_accept_present_from_type_r_completed_once()
		{
			mRecv_accept_present_from_type_r_completed_once.Clear();
		}

		/// <summary>
		/// Same dispatch as the other reply handlers; the exception tag is the reply id
		/// ACCEPT_PRESENT_FROM_TYPE_R, not the request id.
		/// </summary>
		private bool recv_accept_present_from_type_r( RecvAcceptPresentFromTypeR param)
		{
			Recv_accept_present_from_type_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_accept_present_from_type_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvAcceptPresentFromTypeR> action = mRecv_accept_present_from_type_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.ACCEPT_PRESENT_FROM_TYPE_R,e);
				}
			}
			return true;
		}

		public void Clear_Recv_present_box_data_list_notify_completed_once()
		{
			mRecv_present_box_data_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// Notification handlers use the same per-sequence lookup as replies. A notification that
		/// arrives while the current sequence matches a pending request will also trigger a handler
		/// registered under that sequence.
		/// </summary>
		private bool recv_present_box_data_list_notify( RecvPresentBoxDataListNotify param)
		{
			Recv_present_box_data_list_notify_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_present_box_data_list_notify_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvPresentBoxDataListNotify> action = mRecv_present_box_data_list_notify_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.PRESENT_BOX_DATA_LIST_NOTIFY,e);
				}
			}
			return true;
		}

		public void Clear_Recv_add_present_box_data_list_notify_completed_once()
		{
			mRecv_add_present_box_data_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// Added-entries notification; dispatch is identical, only the payload type and exception
		/// tag differ.
		/// </summary>
		private bool recv_add_present_box_data_list_notify( RecvAddPresentBoxDataListNotify param)
		{
			Recv_add_present_box_data_list_notify_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_add_present_box_data_list_notify_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvAddPresentBoxDataListNotify> action = mRecv_add_present_box_data_list_notify_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.ADD_PRESENT_BOX_DATA_LIST_NOTIFY,e);
				}
			}
			return true;
		}

		public void Clear_Recv_delete_present_box_data_list_notify_completed_once()
		{
			mRecv_delete_present_box_data_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// Deleted-entries notification; a failing per-sequence handler is reported with
		/// DELETE_PRESENT_BOX_DATA_LIST_NOTIFY.
		/// </summary>
		private bool recv_delete_present_box_data_list_notify( RecvDeletePresentBoxDataListNotify param)
		{
			Recv_delete_present_box_data_list_notify_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_delete_present_box_data_list_notify_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvDeletePresentBoxDataListNotify> action = mRecv_delete_present_box_data_list_notify_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.DELETE_PRESENT_BOX_DATA_LIST_NOTIFY,e);
				}
			}
			return true;
		}

		public void Clear_Recv_accept_present_list_r_completed_once()
		{
			mRecv_accept_present_list_r_completed_once.Clear();
		}

		/// <summary>
		/// Reply to the list accept request sent by send_accept_present_list_sync.
		/// </summary>
		private bool recv_accept_present_list_r( RecvAcceptPresentListR param)
		{
			Recv_accept_present_list_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_accept_present_list_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvAcceptPresentListR> action = mRecv_accept_present_list_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.ACCEPT_PRESENT_LIST_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Requests the gacha order list; it takes no arguments, so IsDefaultSync is the only
		/// input.
		/// </summary>
		public bool send_get_gacha_order_list() {
			return send_get_gacha_order_list_sync(IsDefaultSync);
		}

		public bool send_get_gacha_order_list_sync( bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.GET_GACHA_ORDER_LIST, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.GET_GACHA_ORDER_LIST;
			www_param.rpc_str = FUNCTIONS.GET_GACHA_ORDER_LIST.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			// The parameter object has no fields set but is still serialized, encoded and sent as
			// "param", so the form shape matches every other request.
			CJsonSendParamGetGachaOrderList param = new CJsonSendParamGetGachaOrderList();
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamGetGachaOrderList>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_get_gacha_order_list_r_completed_once()
		{
			mRecv_get_gacha_order_list_r_completed_once.Clear();
		}

		/// <summary>
		/// Reply to the order-list request; the broadcast event fires for every reply, with or
		/// without a per-sequence handler.
		/// </summary>
		private bool recv_get_gacha_order_list_r( RecvGetGachaOrderListR param)
		{
			Recv_get_gacha_order_list_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_get_gacha_order_list_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvGetGachaOrderListR> action = mRecv_get_gacha_order_list_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.GET_GACHA_ORDER_LIST_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards all four gacha arguments unchanged and adds IsDefaultSync.
		/// </summary>
		public bool send_gacha_lottery( uint gacha_order_id, uint count, int consumption_type, string linkage_token) {
			return send_gacha_lottery_sync( gacha_order_id, count, consumption_type,linkage_token,IsDefaultSync);
		}

		/// <summary>
		/// Draw request. Its four values are serialized in the order below, but that order only
		/// affects assignment, not the JSON field names.
		/// </summary>
		public bool send_gacha_lottery_sync( uint gacha_order_id, uint count, int consumption_type, string linkage_token, bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.GACHA_LOTTERY, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.GACHA_LOTTERY;
			www_param.rpc_str = FUNCTIONS.GACHA_LOTTERY.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamGachaLottery param = new CJsonSendParamGachaLottery();
			// Both uint values use push_uint32, so count is sent as an unsigned 32-bit value; a
			// count of zero is not rejected here.
			param.gacha_order_id = Serializer.push_uint32(gacha_order_id);
			param.count = Serializer.push_uint32(count);
			// consumption_type is serialized as an enum, like present_type above.
			param.consumption_type = Serializer.push_enum(consumption_type);
			// The token uses the same push_string argument of 256 as the present requests.
			param.linkage_token = Serializer.push_string(linkage_token,256);
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamGachaLottery>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_gacha_lottery_r_completed_once()
		{
			mRecv_gacha_lottery_r_completed_once.Clear();
		}

		/// <summary>
		/// Draw reply; a throwing per-sequence handler is reported under GACHA_LOTTERY_R.
		/// </summary>
		private bool recv_gacha_lottery_r( RecvGachaLotteryR param)
		{
			Recv_gacha_lottery_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_gacha_lottery_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvGachaLotteryR> action = mRecv_gacha_lottery_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.GACHA_LOTTERY_R,e);
				}
			}
			return true;
		}

		public void Clear_Recv_gacha_order_list_notify_completed_once()
		{
			mRecv_gacha_order_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// Order-list notification, dispatched like the reply but tagged with
		/// GACHA_ORDER_LIST_NOTIFY.
		/// </summary>
		private bool recv_gacha_order_list_notify( RecvGachaOrderListNotify param)
		{
			Recv_gacha_order_list_notify_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_gacha_order_list_notify_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvGachaOrderListNotify> action = mRecv_gacha_order_list_notify_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.GACHA_ORDER_LIST_NOTIFY,e);
				}
			}
			return true;
		}

		public void Clear_Recv_gacha_result_list_notify_completed_once()
		{
			mRecv_gacha_result_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// Result-list notification; only the payload type and tag differ from the other
		/// notification handlers.
		/// </summary>
		private bool recv_gacha_result_list_notify( RecvGachaResultListNotify param)
		{
			Recv_gacha_result_list_notify_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_gacha_result_list_notify_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvGachaResultListNotify> action = mRecv_gacha_result_list_notify_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.GACHA_RESULT_LIST_NOTIFY,e);
				}
			}
			return true;
		}

		public void Clear_Recv_cheat_gacha_rare_rate_notify_completed_once()
		{
			mRecv_cheat_gacha_rare_rate_notify_completed_once.Clear();
		}

		/// <summary>
		/// Notification handler with the same broadcast-then-per-sequence dispatch; nothing here
		/// sends a matching request.
		/// </summary>
		private bool recv_cheat_gacha_rare_rate_notify( RecvCheatGachaRareRateNotify param)
		{
			Recv_cheat_gacha_rare_rate_notify_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_cheat_gacha_rare_rate_notify_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvCheatGachaRareRateNotify> action = mRecv_cheat_gacha_rare_rate_notify_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.CHEAT_GACHA_RARE_RATE_NOTIFY,e);
				}
			}
			return true;
		}

		public void Clear_Recv_cheat_gacha_chara_num_notify_completed_once()
		{
			mRecv_cheat_gacha_chara_num_notify_completed_once.Clear();
		}

		/// <summary>
		/// Same dispatch pattern, tagged CHEAT_GACHA_CHARA_NUM_NOTIFY if the per-sequence handler
		/// throws.
		/// </summary>
		private bool recv_cheat_gacha_chara_num_notify( RecvCheatGachaCharaNumNotify param)
		{
			Recv_cheat_gacha_chara_num_notify_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_cheat_gacha_chara_num_notify_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvCheatGachaCharaNumNotify> action = mRecv_cheat_gacha_chara_num_notify_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.CHEAT_GACHA_CHARA_NUM_NOTIFY,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Status query for one building, identified by its 64-bit unique id rather than its
		/// building type id.
		/// </summary>
		public bool send_check_product_building_status( ulong building_unique_id) {
			return send_check_product_building_status_sync( building_unique_id,IsDefaultSync);
		}

		/// <summary>
		/// The id is the only payload; it is serialized with push_uint64 like the present ids.
		/// </summary>
		public bool send_check_product_building_status_sync( ulong building_unique_id, bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.CHECK_PRODUCT_BUILDING_STATUS, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.CHECK_PRODUCT_BUILDING_STATUS;
			www_param.rpc_str = FUNCTIONS.CHECK_PRODUCT_BUILDING_STATUS.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamCheckProductBuildingStatus param = new CJsonSendParamCheckProductBuildingStatus();
			param.building_unique_id = Serializer.push_uint64(building_unique_id);
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamCheckProductBuildingStatus>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_check_product_building_status_r_completed_once()
		{
			mRecv_check_product_building_status_r_completed_once.Clear();
		}

		/// <summary>
		/// Status reply; the broadcast event and the per-sequence handler both receive the same
		/// param instance.
		/// </summary>
		private bool recv_check_product_building_status_r( RecvCheckProductBuildingStatusR param)
		{
			Recv_check_product_building_status_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_check_product_building_status_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvCheckProductBuildingStatusR> action = mRecv_check_product_building_status_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.CHECK_PRODUCT_BUILDING_STATUS_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards with IsDefaultSync; the request carries only the building's unique id.
		/// </summary>
		public bool send_get_product( ulong building_unique_id) {
			return send_get_product_sync( building_unique_id,IsDefaultSync);
		}

		/// <summary>
		/// Collects product from one building. The building is identified the same way as in the
		/// status query, so both can be called with the same id.
		/// </summary>
		public bool send_get_product_sync( ulong building_unique_id, bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.GET_PRODUCT, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.GET_PRODUCT;
			www_param.rpc_str = FUNCTIONS.GET_PRODUCT.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamGetProduct param = new CJsonSendParamGetProduct();
			param.building_unique_id = Serializer.push_uint64(building_unique_id);
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamGetProduct>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_get_product_r_completed_once()
		{
			mRecv_get_product_r_completed_once.Clear();
		}

		/// <summary>
		/// Product reply, dispatched like every other reply in this file.
		/// </summary>
		private bool recv_get_product_r( RecvGetProductR param)
		{
			Recv_get_product_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_get_product_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvGetProductR> action = mRecv_get_product_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.GET_PRODUCT_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards the building id and pool_amount unchanged.
		/// </summary>
		public bool send_get_pool( ulong building_unique_id, uint pool_amount) {
			return send_get_pool_sync( building_unique_id, pool_amount,IsDefaultSync);
		}

		/// <summary>
		/// Collects from a building's pool. pool_amount is a uint, so negative amounts cannot be
		/// passed, and zero is sent as is.
		/// </summary>
		public bool send_get_pool_sync( ulong building_unique_id, uint pool_amount, bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.GET_POOL, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.GET_POOL;
			www_param.rpc_str = FUNCTIONS.GET_POOL.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamGetPool param = new CJsonSendParamGetPool();
			param.building_unique_id = Serializer.push_uint64(building_unique_id);
			// The amount is serialized with push_uint32, the same as the gacha count.
			param.pool_amount = Serializer.push_uint32(pool_amount);
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamGetPool>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_get_pool_r_completed_once()
		{
			mRecv_get_pool_r_completed_once.Clear();
		}

		/// <summary>
		/// Pool reply; a throwing per-sequence handler is reported under GET_POOL_R.
		/// </summary>
		private bool recv_get_pool_r( RecvGetPoolR param)
		{
			Recv_get_pool_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_get_pool_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvGetPoolR> action = mRecv_get_pool_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.GET_POOL_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Requests pool data for buildings in one call, with no arguments.
		/// </summary>
		public bool send_get_pool_building_data_list() {
			return send_get_pool_building_data_list_sync(IsDefaultSync);
		}

		public bool send_get_pool_building_data_list_sync( bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.GET_POOL_BUILDING_DATA_LIST, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.GET_POOL_BUILDING_DATA_LIST;
			www_param.rpc_str = FUNCTIONS.GET_POOL_BUILDING_DATA_LIST.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			// Empty parameter object, still sent as an encoded "param" field like the gacha
			// order-list request.
			CJsonSendParamGetPoolBuildingDataList param = new CJsonSendParamGetPoolBuildingDataList();
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamGetPoolBuildingDataList>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_get_pool_building_data_list_r_completed_once()
		{
			mRecv_get_pool_building_data_list_r_completed_once.Clear();
		}

		/// <summary>
		/// Reply to the pool data list request.
		/// </summary>
		private bool recv_get_pool_building_data_list_r( RecvGetPoolBuildingDataListR param)
		{
			Recv_get_pool_building_data_list_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_get_pool_building_data_list_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvGetPoolBuildingDataListR> action = mRecv_get_pool_building_data_list_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.GET_POOL_BUILDING_DATA_LIST_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards all six placement values unchanged and adds IsDefaultSync.
		/// </summary>
		public bool send_set_building( uint building_id, uint area_id, byte x_pos, byte y_pos, ulong town_chara_unique_id, uint town_chara_id) {
			return send_set_building_sync( building_id, area_id, x_pos, y_pos, town_chara_unique_id, town_chara_id,IsDefaultSync);
		}

		/// <summary>
		/// Places a building. x_pos and y_pos are bytes, so each coordinate is limited to 0 through
		/// 255 by its type before it reaches the serializer.
		/// </summary>
		public bool send_set_building_sync( uint building_id, uint area_id, byte x_pos, byte y_pos, ulong town_chara_unique_id, uint town_chara_id, bool isSync) {

			if(isSync){
				addSyncList((int)FUNCTIONS.SET_BUILDING, false, false);
			}

			Network.WWWNetworkParameter www_param = new Network.WWWNetworkParameter(this);
			if(mSessionID != string.Empty) www_param.header["Cookie"] = mSessionID;

			www_param.rpc = (int)FUNCTIONS.SET_BUILDING;
			www_param.rpc_str = FUNCTIONS.SET_BUILDING.ToString();
			www_param.formdata.Add("act",1);
			www_param.formdata.Add("rpc",www_param.rpc);
			www_param.formdata.Add("seq",getEngine().incrementSeq());
			mSeq++;
			www_param.formdata.Add("ct",TimeManager.getSendServerTime());
			www_param.formdata.Add("req",0);
			www_param.formdata.Add("ver",ConfigManager.Instance.AppVersion);

			CJsonSendParamSetBuilding param = new CJsonSendParamSetBuilding();
			// building_id, area_id and town_chara_id are uint32 values, while town_chara_unique_id
			// is a 64-bit id, matching the unique ids used for buildings.
			param.building_id = Serializer.push_uint32(building_id);
			param.area_id = Serializer.push_uint32(area_id);
			// The coordinates are serialized with push_uint8, keeping them in the same 0 to 255
			// range as the parameters.
			param.x_pos = Serializer.push_uint8(x_pos);
			param.y_pos = Serializer.push_uint8(y_pos);
			param.town_chara_unique_id = Serializer.push_uint64(town_chara_unique_id);
			param.town_chara_id = Serializer.push_uint32(town_chara_id);
			string param_str = CJSONDataManager.toJSONData<CJsonSendParamSetBuilding>(param);
			www_param.formdata.Add("param",Base64Encoder.Encode(param_str));

			foreach(DictionaryEntry kvp in www_param.formdata)
				www_param.form.AddField(kvp.Key.ToString(),kvp.Value.ToString());

			return send(www_param);
		}

		public void Clear_Recv_set_building_r_completed_once()
		{
			mRecv_set_building_r_completed_once.Clear();
		}

		/// <summary>
		/// Placement reply; only the per-sequence handler is guarded against exceptions.
		/// </summary>
		private bool recv_set_building_r( RecvSetBuildingR param)
		{
			Recv_set_building_r_completed.Call(param);

			int curSeq = getEngine().getCurentSeq();

			if(mRecv_set_building_r_completed_once.ContainsKey(curSeq))
			{
				System.Action<RecvSetBuildingR> action = mRecv_set_building_r_completed_once[curSeq];
				try
				{
					action(param);
				}
				catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.SET_BUILDING_R,e);
				}
			}
			return true;
		}

		/// <summary>
		/// Forwards to send_remove_building_sync with IsDefaultSync, passing the building's unique
		/// id as the only value.
		/// </summary>
		public bool send_remove_building( ulong building_unique_id) {
			return send_remove_building_sync( building_unique_id,IsDefaultSync);
		}
	}
}
