/*
 * Builds the client's draft and bet-point requests, sends them to the server, and passes the
 * matching responses and notifications on to listeners. Each send_*_sync method can first register
 * its function code with addSyncList. It then fills a WWWNetworkParameter with the session cookie,
 * a fixed rpc number, a fresh sequence number, the send time and the app version. It serializes
 * its arguments to JSON, Base64-encodes that text into the "param" field, copies every collected
 * entry into the form, and hands the result to send. Each recv_* handler raises its broadcast
 * completed event and then runs a one-shot callback looked up by the engine's current sequence
 * number. The Clear_* methods empty those per-sequence dictionaries, which the handlers never
 * shrink themselves.
 */
using UnityEngine;
using SydeRel;
using System.Collections;

namespace LordaNia
{
	 using Network;
	 
	 public partial class CGameClientProtocol : BaseWWWProtocol
    {
        /// <summary>
        /// Sends a bet-point addition made of an index, a point amount and a 64-bit character id.
        /// When isSync is true, the function code is first registered through addSyncList. The bool
        /// returned is exactly what send reports for the built request.
        /// </summary>
        public bool send_new_add_bet_draft_point_sync(uint idx,uint add_point,ulong town_chara_unique_id, bool isSync)
        {
            // Registration happens before the request is built, so the sync list already names
            // this function by the time send runs.
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.NEW_ADD_BET_DRAFT_POINT);
            }
            // The parameter object is bound to this protocol instance. It collects the headers,
            // the rpc id, the raw formdata and the final form for one request.
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            // The Cookie header is attached only when a session ID is held. With an empty
            // mSessionID, the request goes out without a Cookie header.
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            // Fixed rpc number for this call. It is written to param_.rpc and again as the "rpc"
            // form field, so the two always agree, and rpc_str carries the enum name beside it.
            // Each send method in this class uses its own distinct number.
            param_.rpc = 14221;
            param_.rpc_str = FUNCTIONS.NEW_ADD_BET_DRAFT_POINT.ToString();
            // The act field is 1 and the req field is 0 in every request built in this class.
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            // The engine's sequence counter is advanced and the result sent as "seq". mSeq is a
            // separate counter on this class that is also bumped once per request.
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            // "ct" holds the time taken from TimeManager.getSendServerTime, and "ver" holds the
            // configured app version.
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // Each argument goes through the width-specific Serializer helper into the JSON
            // parameter object: push_uint32 for the two uint values and push_uint64 for the ulong
            // id.
            CJsonSendParamNewAddBetDraftPoint jsonParam = new CJsonSendParamNewAddBetDraftPoint();
            jsonParam.idx = Serializer.push_uint32(idx);
            jsonParam.add_point = Serializer.push_uint32(add_point);
            jsonParam.town_chara_unique_id = Serializer.push_uint64(town_chara_unique_id);
            // The JSON text is Base64-encoded and stored under "param". The arguments therefore
            // travel as one encoded field rather than as separate form fields.
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            // Each formdata entry is enumerated as a DictionaryEntry, and its key and value are
            // converted with ToString into a form field. This loop must follow the last
            // formdata.Add, or later entries would be missing from the posted form.
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            // The fully built parameter goes to send, and its result is returned unchanged.
            return send(param_);
        }
		 
		 /// <summary>
		 /// Empties every one-shot callback registered for this response, whatever sequence number
		 /// each was stored under.
		 /// </summary>
		 public void Clear_Recv_new_add_bet_draft_point_r_completed_once()
		 {
		 	mRecv_new_add_bet_draft_point_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Handles the bet-point-addition response. Broadcast listeners always see it first. The
		 /// one-shot dictionary is then checked with the engine's current sequence number: a
		 /// callback stored under 7 runs only if getCurentSeq returns 7 at this moment, and
		 /// otherwise only the broadcast fires.
		 /// </summary>
		 private bool recv_new_add_bet_draft_point_r(RecvNewAddBetDraftPointR param)
		 {
		 	// An exception from a broadcast listener is not caught here and leaves the handler
		 	// before the one-shot lookup happens.
		 	Recv_new_add_bet_draft_point_r_completed.Call<RecvNewAddBetDraftPointR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_new_add_bet_draft_point_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		// The callback is read but not removed. It stays in the dictionary until the
		 		// matching Clear_ method runs, so another response handled while the current
		 		// sequence is still the same number would run it again.
		 		System.Action<RecvNewAddBetDraftPointR> once = mRecv_new_add_bet_draft_point_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			// A failure inside the one-shot callback is reported with the response's
		 			// function code and then swallowed, so the handler still returns normally.
		 			onExceptionRecv((int)FUNCTIONS.NEW_ADD_BET_DRAFT_POINT_R,ex);
		 		}
		 	}
		 	// The handler returns true whether a one-shot callback was missing, ran or threw.
		 	return true;
		 }
		 
		 /// <summary>
		 /// Drops all one-shot callbacks waiting on the round bet-point notification.
		 /// </summary>
		 public void Clear_Recv_get_round_bet_draft_point_notify_completed_once()
		 {
		 	mRecv_get_round_bet_draft_point_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Follows the same dispatch as the other handlers: broadcast event, then the
		 /// sequence-keyed callback. Callback exceptions are reported under
		 /// GET_ROUND_BET_DRAFT_POINT_NOTIFY.
		 /// </summary>
		 private bool recv_get_round_bet_draft_point_notify(RecvGetRoundBetDraftPointNotify param)
		 {
		 	Recv_get_round_bet_draft_point_notify_completed.Call<RecvGetRoundBetDraftPointNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_get_round_bet_draft_point_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvGetRoundBetDraftPointNotify> once = mRecv_get_round_bet_draft_point_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.GET_ROUND_BET_DRAFT_POINT_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Short form that lets IsDefaultSync decide whether the function is added to the sync
        /// list.
        /// </summary>
        public bool send_new_get_round_bet_draft_point()
        {
            return send_new_get_round_bet_draft_point_sync(IsDefaultSync);
        }
        /// <summary>
        /// Requests the round bet-point data. The JSON parameter object is serialized with no
        /// fields assigned, so only the shared form fields carry information.
        /// </summary>
        public bool send_new_get_round_bet_draft_point_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.NEW_GET_ROUND_BET_DRAFT_POINT);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            // Only this rpc number, rpc_str and the JSON type separate this request from the other
            // parameterless sends.
            param_.rpc = 14231;
            param_.rpc_str = FUNCTIONS.NEW_GET_ROUND_BET_DRAFT_POINT.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // Nothing is assigned to this object before it is serialized.
            CJsonSendParamNewGetRoundBetDraftPoint jsonParam = new CJsonSendParamNewGetRoundBetDraftPoint();
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 /// <summary>
		 /// Drops all one-shot callbacks waiting on the round bet-point response.
		 /// </summary>
		 public void Clear_Recv_new_get_round_bet_draft_point_r_completed_once()
		 {
		 	mRecv_new_get_round_bet_draft_point_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Runs broadcast listeners for the round bet-point response, then any one-shot callback
		 /// stored under the current sequence number.
		 /// </summary>
		 private bool recv_new_get_round_bet_draft_point_r(RecvNewGetRoundBetDraftPointR param)
		 {
		 	Recv_new_get_round_bet_draft_point_r_completed.Call<RecvNewGetRoundBetDraftPointR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_new_get_round_bet_draft_point_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvNewGetRoundBetDraftPointR> once = mRecv_new_get_round_bet_draft_point_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.NEW_GET_ROUND_BET_DRAFT_POINT_R,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 /// <summary>
		 /// Drops all one-shot callbacks waiting on the lottery-data notification.
		 /// </summary>
		 public void Clear_Recv_draft_chara_lottery_data_notify_completed_once()
		 {
		 	mRecv_draft_chara_lottery_data_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the lottery-data notification. The try/catch covers only the one-shot
		 /// callback, not the broadcast event.
		 /// </summary>
		 private bool recv_draft_chara_lottery_data_notify(RecvDraftCharaLotteryDataNotify param)
		 {
		 	Recv_draft_chara_lottery_data_notify_completed.Call<RecvDraftCharaLotteryDataNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_draft_chara_lottery_data_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvDraftCharaLotteryDataNotify> once = mRecv_draft_chara_lottery_data_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.DRAFT_CHARA_LOTTERY_DATA_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Forwards to the _sync form, using IsDefaultSync.
        /// </summary>
        public bool send_new_get_draft_result()
        {
            return send_new_get_draft_result_sync(IsDefaultSync);
        }
        /// <summary>
        /// Builds and sends a parameterless draft-result request. The steps match the other
        /// parameterless sends, with its own rpc number and JSON type.
        /// </summary>
        public bool send_new_get_draft_result_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.NEW_GET_DRAFT_RESULT);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            param_.rpc = 14241;
            param_.rpc_str = FUNCTIONS.NEW_GET_DRAFT_RESULT.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // Serialized with no fields assigned.
            CJsonSendParamNewGetDraftResult jsonParam = new CJsonSendParamNewGetDraftResult();
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 /// <summary>
		 /// Drops all one-shot callbacks waiting on the draft-result response.
		 /// </summary>
		 public void Clear_Recv_new_get_draft_result_r_completed_once()
		 {
		 	mRecv_new_get_draft_result_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Broadcasts the draft-result response, then runs the callback keyed by the current
		 /// sequence number, if any. Callback exceptions go to onExceptionRecv under
		 /// NEW_GET_DRAFT_RESULT_R.
		 /// </summary>
		 private bool recv_new_get_draft_result_r(RecvNewGetDraftResultR param)
		 {
		 	Recv_new_get_draft_result_r_completed.Call<RecvNewGetDraftResultR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_new_get_draft_result_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvNewGetDraftResultR> once = mRecv_new_get_draft_result_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.NEW_GET_DRAFT_RESULT_R,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Forwards to the _sync form, using IsDefaultSync.
        /// </summary>
        public bool send_get_prev_draft_result()
        {
            return send_get_prev_draft_result_sync(IsDefaultSync);
        }
        /// <summary>
        /// Requests the previous draft result with an empty JSON parameter object. The sync-list
        /// registration and shared form fields are the same as in the other sends.
        /// </summary>
        public bool send_get_prev_draft_result_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.GET_PREV_DRAFT_RESULT);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            param_.rpc = 14271;
            param_.rpc_str = FUNCTIONS.GET_PREV_DRAFT_RESULT.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetPrevDraftResult jsonParam = new CJsonSendParamGetPrevDraftResult();
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 /// <summary>
		 /// Drops all one-shot callbacks waiting on the previous-result response.
		 /// </summary>
		 public void Clear_Recv_get_prev_draft_result_r_completed_once()
		 {
		 	mRecv_get_prev_draft_result_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the previous-result response in the usual order: broadcast first, then the
		 /// sequence-keyed callback inside its own try/catch.
		 /// </summary>
		 private bool recv_get_prev_draft_result_r(RecvGetPrevDraftResultR param)
		 {
		 	Recv_get_prev_draft_result_r_completed.Call<RecvGetPrevDraftResultR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_get_prev_draft_result_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvGetPrevDraftResultR> once = mRecv_get_prev_draft_result_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.GET_PREV_DRAFT_RESULT_R,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 public void Clear_Recv_is_exist_prev_draft_result_notify_completed_once()
		 {
		 	mRecv_is_exist_prev_draft_result_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the notification about whether a previous result exists. Callback exceptions
		 /// are reported under IS_EXIST_PREV_DRAFT_RESULT_NOTIFY.
		 /// </summary>
		 private bool recv_is_exist_prev_draft_result_notify(RecvIsExistPrevDraftResultNotify param)
		 {
		 	Recv_is_exist_prev_draft_result_notify_completed.Call<RecvIsExistPrevDraftResultNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_is_exist_prev_draft_result_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvIsExistPrevDraftResultNotify> once = mRecv_is_exist_prev_draft_result_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.IS_EXIST_PREV_DRAFT_RESULT_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 public void Clear_Recv_new_get_draft_result_notify_completed_once()
		 {
		 	mRecv_new_get_draft_result_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the draft-result notification. The returned true does not depend on whether
		 /// a callback was found.
		 /// </summary>
		 private bool recv_new_get_draft_result_notify(RecvNewGetDraftResultNotify param)
		 {
		 	Recv_new_get_draft_result_notify_completed.Call<RecvNewGetDraftResultNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_new_get_draft_result_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvNewGetDraftResultNotify> once = mRecv_new_get_draft_result_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.NEW_GET_DRAFT_RESULT_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 public void Clear_Recv_draft_chara_unlock_list_notify_completed_once()
		 {
		 	mRecv_draft_chara_unlock_list_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the unlock-list notification. A callback registered under a different
		 /// sequence number than the current one is left waiting.
		 /// </summary>
		 private bool recv_draft_chara_unlock_list_notify(RecvDraftCharaUnlockListNotify param)
		 {
		 	Recv_draft_chara_unlock_list_notify_completed.Call<RecvDraftCharaUnlockListNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_draft_chara_unlock_list_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvDraftCharaUnlockListNotify> once = mRecv_draft_chara_unlock_list_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.DRAFT_CHARA_UNLOCK_LIST_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Passes the array unchanged to the _sync form, together with IsDefaultSync.
        /// </summary>
        public bool send_add_draft_list(DraftCorrectionData[] draft_correction_data)
        {
            return send_add_draft_list_sync(draft_correction_data, IsDefaultSync);
        }
        /// <summary>
        /// Sends a list of DraftCorrectionData entries encoded inside the Base64 JSON "param"
        /// field.
        /// </summary>
        public bool send_add_draft_list_sync(DraftCorrectionData[] draft_correction_data,bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.ADD_DRAFT_LIST);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            param_.rpc = 14291;
            param_.rpc_str = FUNCTIONS.ADD_DRAFT_LIST.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamAddDraftList jsonParam = new CJsonSendParamAddDraftList();
            // The lambda converts a single DraftCorrectionData with push_draft_correction_data,
            // and push_array receives it as the per-element conversion for the array.
            jsonParam.draft_correction_data = Serializer.push_array(draft_correction_data,(DraftCorrectionData obj)=>{
                return Serializer.push_draft_correction_data(obj);
            });
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 public void Clear_Recv_add_draft_list_r_completed_once()
		 {
		 	mRecv_add_draft_list_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the add-list response. Callback exceptions are reported under
		 /// ADD_DRAFT_LIST_R.
		 /// </summary>
		 private bool recv_add_draft_list_r(RecvAddDraftListR param)
		 {
		 	Recv_add_draft_list_r_completed.Call<RecvAddDraftListR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_add_draft_list_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvAddDraftListR> once = mRecv_add_draft_list_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.ADD_DRAFT_LIST_R,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 public void Clear_Recv_get_draft_update_notify_completed_once()
		 {
		 	mRecv_get_draft_update_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the draft-update notification. Broadcast listeners run outside the try/catch
		 /// that guards the one-shot callback.
		 /// </summary>
		 private bool recv_get_draft_update_notify(RecvGetDraftUpdateNotify param)
		 {
		 	Recv_get_draft_update_notify_completed.Call<RecvGetDraftUpdateNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_get_draft_update_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvGetDraftUpdateNotify> once = mRecv_get_draft_update_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.GET_DRAFT_UPDATE_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Forwards to the _sync form, using IsDefaultSync.
        /// </summary>
        public bool send_get_draft_update_list()
        {
            return send_get_draft_update_list_sync(IsDefaultSync);
        }
        /// <summary>
        /// Requests the draft update list with an empty JSON parameter object.
        /// </summary>
        public bool send_get_draft_update_list_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.GET_DRAFT_UPDATE_LIST);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            // This rpc number sits between those of ADD_DRAFT_LIST and SET_DRAFT_UPDATE_SEEN_LIST,
            // but each value is used on its own and is not computed from the others.
            param_.rpc = 14293;
            param_.rpc_str = FUNCTIONS.GET_DRAFT_UPDATE_LIST.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetDraftUpdateList jsonParam = new CJsonSendParamGetDraftUpdateList();
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 public void Clear_Recv_get_draft_update_list_r_completed_once()
		 {
		 	mRecv_get_draft_update_list_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the update-list response. A stored callback is invoked with the same param
		 /// object the broadcast listeners received.
		 /// </summary>
		 private bool recv_get_draft_update_list_r(RecvGetDraftUpdateListR param)
		 {
		 	Recv_get_draft_update_list_r_completed.Call<RecvGetDraftUpdateListR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_get_draft_update_list_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvGetDraftUpdateListR> once = mRecv_get_draft_update_list_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.GET_DRAFT_UPDATE_LIST_R,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Passes the id array unchanged to the _sync form, together with IsDefaultSync.
        /// </summary>
        public bool send_set_draft_update_seen_list(System.UInt64[] id)
        {
            return send_set_draft_update_seen_list_sync(id, IsDefaultSync);
        }
        /// <summary>
        /// Sends the update ids to be marked as seen, as an array of 64-bit values.
        /// </summary>
        public bool send_set_draft_update_seen_list_sync(System.UInt64[] id,bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.SET_DRAFT_UPDATE_SEEN_LIST);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            param_.rpc = 14295;
            param_.rpc_str = FUNCTIONS.SET_DRAFT_UPDATE_SEEN_LIST.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamSetDraftUpdateSeenList jsonParam = new CJsonSendParamSetDraftUpdateSeenList();
            // Each element is converted with push_uint64, the same helper used for the single
            // 64-bit id in the bet-point request.
            jsonParam.id = Serializer.push_array(id,(System.UInt64 obj)=>{
                return Serializer.push_uint64(obj);
            });
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 public void Clear_Recv_set_draft_update_seen_list_r_completed_once()
		 {
		 	mRecv_set_draft_update_seen_list_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the seen-list response for updates. Callback exceptions are reported under
		 /// SET_DRAFT_UPDATE_SEEN_LIST_R.
		 /// </summary>
		 private bool recv_set_draft_update_seen_list_r(RecvSetDraftUpdateSeenListR param)
		 {
		 	Recv_set_draft_update_seen_list_r_completed.Call<RecvSetDraftUpdateSeenListR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_set_draft_update_seen_list_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvSetDraftUpdateSeenListR> once = mRecv_set_draft_update_seen_list_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.SET_DRAFT_UPDATE_SEEN_LIST_R,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Passes the byte array unchanged to the _sync form, together with IsDefaultSync.
        /// </summary>
        public bool send_set_draft_seen_list(System.Byte[] idx)
        {
            return send_set_draft_seen_list_sync(idx, IsDefaultSync);
        }
        /// <summary>
        /// Sends a list of byte-sized indexes to be marked as seen.
        /// </summary>
        public bool send_set_draft_seen_list_sync(System.Byte[] idx,bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.SET_DRAFT_SEEN_LIST);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            param_.rpc = 14297;
            param_.rpc_str = FUNCTIONS.SET_DRAFT_SEEN_LIST.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamSetDraftSeenList jsonParam = new CJsonSendParamSetDraftSeenList();
            // Each byte goes through push_uint8, matching the Byte element type of the array.
            jsonParam.idx = Serializer.push_array(idx,(System.Byte obj)=>{
                return Serializer.push_uint8(obj);
            });
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 public void Clear_Recv_set_draft_seen_list_r_completed_once()
		 {
		 	mRecv_set_draft_seen_list_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the seen-list response. The callback lookup uses getCurentSeq at the moment
		 /// the response is handled.
		 /// </summary>
		 private bool recv_set_draft_seen_list_r(RecvSetDraftSeenListR param)
		 {
		 	Recv_set_draft_seen_list_r_completed.Call<RecvSetDraftSeenListR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_set_draft_seen_list_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvSetDraftSeenListR> once = mRecv_set_draft_seen_list_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.SET_DRAFT_SEEN_LIST_R,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 public void Clear_Recv_get_draft_own_discover_list_notify_completed_once()
		 {
		 	mRecv_get_draft_own_discover_list_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the own-discover-list notification. Callback exceptions are reported under
		 /// GET_DRAFT_OWN_DISCOVER_LIST_NOTIFY.
		 /// </summary>
		 private bool recv_get_draft_own_discover_list_notify(RecvGetDraftOwnDiscoverListNotify param)
		 {
		 	Recv_get_draft_own_discover_list_notify_completed.Call<RecvGetDraftOwnDiscoverListNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_get_draft_own_discover_list_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvGetDraftOwnDiscoverListNotify> once = mRecv_get_draft_own_discover_list_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.GET_DRAFT_OWN_DISCOVER_LIST_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Forwards to the _sync form, using IsDefaultSync.
        /// </summary>
        public bool send_get_draft_own_discover_list()
        {
            return send_get_draft_own_discover_list_sync(IsDefaultSync);
        }
        /// <summary>
        /// Requests the own discover list with an empty JSON parameter object.
        /// </summary>
        public bool send_get_draft_own_discover_list_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.GET_DRAFT_OWN_DISCOVER_LIST);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            param_.rpc = 14283;
            param_.rpc_str = FUNCTIONS.GET_DRAFT_OWN_DISCOVER_LIST.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetDraftOwnDiscoverList jsonParam = new CJsonSendParamGetDraftOwnDiscoverList();
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 public void Clear_Recv_get_draft_own_discover_list_r_completed_once()
		 {
		 	mRecv_get_draft_own_discover_list_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the own-discover-list response in the usual broadcast-then-callback order.
		 /// </summary>
		 private bool recv_get_draft_own_discover_list_r(RecvGetDraftOwnDiscoverListR param)
		 {
		 	Recv_get_draft_own_discover_list_r_completed.Call<RecvGetDraftOwnDiscoverListR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_get_draft_own_discover_list_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvGetDraftOwnDiscoverListR> once = mRecv_get_draft_own_discover_list_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.GET_DRAFT_OWN_DISCOVER_LIST_R,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 public void Clear_Recv_is_exist_draft_update_notify_completed_once()
		 {
		 	mRecv_is_exist_draft_update_notify_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the notification about whether a draft update exists. The try/catch covers
		 /// only the one-shot callback.
		 /// </summary>
		 private bool recv_is_exist_draft_update_notify(RecvIsExistDraftUpdateNotify param)
		 {
		 	Recv_is_exist_draft_update_notify_completed.Call<RecvIsExistDraftUpdateNotify>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_is_exist_draft_update_notify_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvIsExistDraftUpdateNotify> once = mRecv_is_exist_draft_update_notify_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.IS_EXIST_DRAFT_UPDATE_NOTIFY,ex);
		 		}
		 	}
		 	return true;
		 }
        /// <summary>
        /// Forwards to the _sync form, using IsDefaultSync.
        /// </summary>
        public bool send_is_exist_draft_update()
        {
            return send_is_exist_draft_update_sync(IsDefaultSync);
        }
        /// <summary>
        /// Asks whether a draft update exists. It sends the shared form fields plus an empty JSON
        /// parameter object.
        /// </summary>
        public bool send_is_exist_draft_update_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList((int)FUNCTIONS.IS_EXIST_DRAFT_UPDATE);
            }
            WWWNetworkParameter param_ = new WWWNetworkParameter(this);
            if (mSessionID != string.Empty)
            {
                param_.header["Cookie"] = mSessionID;
            }
            param_.rpc = 14286;
            param_.rpc_str = FUNCTIONS.IS_EXIST_DRAFT_UPDATE.ToString();
            param_.formdata.Add("act", 1);
            param_.formdata.Add("rpc", param_.rpc);
            param_.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param_.formdata.Add("ct", TimeManager.getSendServerTime());
            param_.formdata.Add("req", 0);
            param_.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamIsExistDraftUpdate jsonParam = new CJsonSendParamIsExistDraftUpdate();
            string jsonString = CJSONDataManager.toJSONData(jsonParam);
            param_.formdata.Add("param", Base64Encoder.Encode(jsonString));
            foreach (DictionaryEntry item in param_.formdata)
            {
                param_.form.AddField(item.Key.ToString(), item.Value.ToString());
            }
            return send(param_);
        }
		 
		 public void Clear_Recv_is_exist_draft_update_r_completed_once()
		 {
		 	mRecv_is_exist_draft_update_r_completed_once.Clear();
		 }
		 /// <summary>
		 /// Dispatches the update-exists response. Callback exceptions are reported under
		 /// IS_EXIST_DRAFT_UPDATE_R.
		 /// </summary>
		 private bool recv_is_exist_draft_update_r(RecvIsExistDraftUpdateR param)
		 {
		 	Recv_is_exist_draft_update_r_completed.Call<RecvIsExistDraftUpdateR>(param);
		 	int seq = getEngine().getCurentSeq();
		 	if(mRecv_is_exist_draft_update_r_completed_once.ContainsKey(seq) == true)
		 	{
		 		System.Action<RecvIsExistDraftUpdateR> once = mRecv_is_exist_draft_update_r_completed_once[seq];
		 		try
		 		{
		 			once(param);
		 		}
		 		catch(System.Exception ex)
		 		{
		 			onExceptionRecv((int)FUNCTIONS.IS_EXIST_DRAFT_UPDATE_R,ex);
		 		}
		 	}
		 	return true;
		 }
		 
		 /// <summary>
		 /// Empties the one-shot callback dictionary for the all-member-data notification, in the
		 /// same way as the other Clear_ methods.
		 /// </summary>
		 public void Clear_Recv_new_all_member_data_notify_completed_once()
		 {
		 	mRecv_new_all_member_data_notify_completed_once.Clear();
		 }
    }
	
}
