/*
 * Builds and sends a set of numbered RPC requests to the game server and dispatches their decoded
 * replies and server notifications to listeners. Each send method fills a
 * Network.WWWNetworkParameter with the session cookie, a fixed set of form fields and a
 * Base64-encoded JSON "param" payload, then hands it to the inherited send. Each receive handler
 * first fires the shared Recv_..._completed callback, then runs a one-shot Action stored under the
 * engine's current sequence number, reporting that Action's exceptions through onExceptionRecv
 * with a per-message code. The engine's sequence counter ties the two sides together: each send
 * increments it and each receive reads it back as the lookup key.
 */
using System;
using System.Collections;
using SydeRel;

namespace LordaNia
{
    public partial class CGameClientProtocol : Network.BaseWWWProtocol
    {
        /// <summary>
        /// get_exist_next_season
        /// </summary>
        private bool recv_get_exist_next_season_r(RecvGetExistNextSeasonR param)
        {
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_exist_next_season_r_completed.Call(param);
            // The one-shot listener is found by the engine's current sequence value, not by
            // anything in param. A listener stored under key 7 runs only if getCurentSeq() returns
            // 7 when this reply is handled; if another send has incremented the sequence in
            // between, the lookup misses and only the shared callback above has run.
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_exist_next_season_r_completed_once.ContainsKey(counter))
            {
                // The entry is read but not removed here, so it stays registered under its key
                // until the matching Clear_..._completed_once method empties the whole dictionary.
                Action<RecvGetExistNextSeasonR> act = mRecv_get_exist_next_season_r_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }catch(System.Exception e)
                {
                    // Only the one-shot listener is inside the try; an exception thrown by the
                    // shared Call above is not caught in this method. The code 1122 identifies
                    // this reply when the error is reported.
                    onExceptionRecv (1122, e);
                }
            }
            // The result is true on every path, including when no one-shot listener matched and
            // when the listener threw.
            return true;
        }

        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_moba_transaction_notify_completed_once()
        {
            // Clear removes every one-shot listener for this message under all sequence keys, not
            // only the one for the current sequence.
            mRecv_moba_transaction_notify_completed_once.Clear();
        }
        /// <summary>
        /// Server notification handler with the same two-stage dispatch as the reply handler above:
        /// the shared callback always runs, then the listener keyed by the current sequence if one
        /// exists, with failures reported under 1131.
        /// </summary>
        private bool recv_moba_transaction_notify(RecvMobaTransactionNotify param)
        {

            //名前変換はしないのでこのままコールバックに投げる
            Recv_moba_transaction_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_moba_transaction_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvMobaTransactionNotify> act = mRecv_moba_transaction_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(1131, e);
                }
            }

            return true;
        }

        /// <summary>
        /// 送信部 submit_cl_error_log
        /// </summary>
        public bool send_submit_cl_error_log(string log )
            {
            // Convenience overload that takes the sync choice from IsDefaultSync, so callers get
            // the class-wide default unless they call the _sync form directly.
            return send_submit_cl_error_log_sync( log, IsDefaultSync);
        }
        public bool send_submit_cl_error_log_sync(string log, bool isSync)
        {
            if(isSync){
                // The RPC id is registered with addSyncList before the request is built, and only
                // when isSync is true.
                addSyncList (1140);
            }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            // The Cookie header is added only when a session id is set; with mSessionID equal to
            // string.Empty the request goes out without that header.
            if (mSessionID != string.Empty)
            {
                info.header ["Cookie"] = mSessionID;
            }
            // The same id 1140 appears in addSyncList, info.rpc and, just below, the "rpc" form
            // field; changing one without the others makes them disagree.
            info.rpc = 1140;
            // rpc_str holds the enum member's name as text, via ToString on the FUNCTIONS value.
            info.rpc_str = FUNCTIONS.SUBMIT_CL_ERROR_LOG.ToString ();
            // "act" is always 1 and "req" always 0 for this request, the same constants every send
            // method in this class uses.
            info.formdata.Add ("act", 1);
            info.formdata.Add ("rpc", info.rpc);
            // incrementSeq advances the engine's shared sequence, which the receive handlers later
            // read with getCurentSeq as their listener key; mSeq is a separate counter bumped
            // alongside it.
            info.formdata.Add ("seq", getEngine().incrementSeq());
            mSeq++;
            // "ct" carries the time value from TimeManager.getSendServerTime and "ver" the app
            // version from ConfigManager, both read at the moment the request is built.
            info.formdata.Add ("ct", TimeManager.getSendServerTime());
            info.formdata.Add ("req", 0);
            info.formdata.Add ("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamSubmitClErrorLog json_send_submit_cl_error_log = new CJsonSendParamSubmitClErrorLog();
            // The log text goes through Serializer.push_string with 256 as its second argument
            // before being stored on the JSON object.
            json_send_submit_cl_error_log.log = Serializer.push_string( log, 256);
            // The parameter object is turned into a JSON string and then Base64-encoded, so the
            // server receives the payload as a single "param" form field. For example, an object
            // with one string field becomes a short JSON text whose Base64 form is sent in place
            // of the raw JSON.
            string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamSubmitClErrorLog>(json_send_submit_cl_error_log);
            info.formdata.Add ("param", SydeRel.Base64Encoder.Encode(json));
            // Every formdata entry, including the Base64 "param", is copied into the web form as
            // key and value strings; numeric values such as rpc 1140 become their decimal text
            // "1140".
            foreach (DictionaryEntry pair in info.formdata)
            {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            // The return value is whatever the inherited send reports for this request; this
            // method adds no check of its own.
            return send (info);
        }
        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_submit_cl_error_log_r_completed_once()
        {
            // Empties all one-shot listeners for the error-log reply at once.
            mRecv_submit_cl_error_log_r_completed_once.Clear();
        }
        /// <summary>
        /// Reply handler paired with the 1140 send above; its failure code 1141 is one more than
        /// the send id, the same pairing the later send and reply methods follow.
        /// </summary>
        private bool recv_submit_cl_error_log_r(RecvSubmitClErrorLogR param)
        {

            //名前変換はしないのでこのままコールバックに投げる
            Recv_submit_cl_error_log_r_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_submit_cl_error_log_r_completed_once.ContainsKey(counter))
            {
                Action<RecvSubmitClErrorLogR> act = mRecv_submit_cl_error_log_r_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(1141, e);
                }
            }

            return true;
        }
        public void Clear_Recv_get_team_info_notify_completed_once()
        {
            // Drops every pending one-shot listener for the team info notification, whatever
            // sequence key it was stored under.
            mRecv_get_team_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// Team info notification handler; it reads the same engine sequence as the reply handlers,
        /// so a listener must be stored under the sequence value current when this notification is
        /// dispatched.
        /// </summary>
        private bool recv_get_team_info_notify(RecvGetTeamInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_team_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_team_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetTeamInfoNotify> act = mRecv_get_team_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    // Exceptions from the one-shot listener are reported with code 13011 and then
                    // swallowed, so dispatch continues and the method still returns true.
                    onExceptionRecv(13011, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_new_get_team_info_notify_completed_once()
        {
            mRecv_new_get_team_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// Handles the new team info notification with the shared callback first and the
        /// sequence-keyed listener second; listener failures go to onExceptionRecv with 13002.
        /// </summary>
        private bool recv_new_get_team_info_notify(RecvNewGetTeamInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_team_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_team_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvNewGetTeamInfoNotify> act = mRecv_new_get_team_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13002, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_prev_get_team_info_notify_completed_once()
        {
            mRecv_prev_get_team_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// Previous team info notification handler; same dispatch order, with 13033 as its failure
        /// code.
        /// </summary>
        private bool recv_prev_get_team_info_notify(RecvPrevGetTeamInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_prev_get_team_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_prev_get_team_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvPrevGetTeamInfoNotify> act = mRecv_prev_get_team_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13033, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_new_get_team_result_info_notify_completed_once()
        {
            mRecv_new_get_team_result_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// Team result notification handler; the one-shot listener under the current sequence, if
        /// any, runs after the shared callback, and its exceptions are reported as 13003.
        /// </summary>
        private bool recv_new_get_team_result_info_notify(RecvNewGetTeamResultInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_team_result_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_team_result_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvNewGetTeamResultInfoNotify> act = mRecv_new_get_team_result_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13003, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_new_get_interleague_team_result_info_notify_completed_once()
        {
            mRecv_new_get_interleague_team_result_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// Interleague team result notification handler following the same two-stage dispatch,
        /// reporting listener failures as 13004.
        /// </summary>
        private bool recv_new_get_interleague_team_result_info_notify(RecvNewGetInterleagueTeamResultInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_interleague_team_result_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_interleague_team_result_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvNewGetInterleagueTeamResultInfoNotify> act = mRecv_new_get_interleague_team_result_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13004, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_new_get_world_info_notify_completed_once()
        {
            mRecv_new_get_world_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// World info notification handler; failures in the keyed listener are reported as 13005
        /// and do not change the true result.
        /// </summary>
        private bool recv_new_get_world_info_notify(RecvNewGetWorldInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_world_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_world_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvNewGetWorldInfoNotify> act = mRecv_new_get_world_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13005, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_get_player_info_notify_completed_once()
        {
            mRecv_get_player_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// Player info notification handler; the shared callback runs even when no keyed listener
        /// exists, and listener errors use code 13006.
        /// </summary>
        private bool recv_get_player_info_notify(RecvGetPlayerInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_player_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_player_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetPlayerInfoNotify> act = mRecv_get_player_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13006, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_get_player_season_info_notify_completed_once()
        {
            mRecv_get_player_season_info_notify_completed_once.Clear();
        }
        /// <summary>
        /// Player season info notification handler with listener failures reported as 13007.
        /// </summary>
        private bool recv_get_player_season_info_notify(RecvGetPlayerSeasonInfoNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_player_season_info_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_player_season_info_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetPlayerSeasonInfoNotify> act = mRecv_get_player_season_info_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13007, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_get_player_tutorial_id_notify_completed_once()
        {
            mRecv_get_player_tutorial_id_notify_completed_once.Clear();
        }
        /// <summary>
        /// Tutorial id notification handler; its keyed listener's exceptions are reported as 13008.
        /// </summary>
        private bool recv_get_player_tutorial_id_notify(RecvGetPlayerTutorialIdNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_player_tutorial_id_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_player_tutorial_id_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetPlayerTutorialIdNotify> act = mRecv_get_player_tutorial_id_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13008, e);
                }
            }
            
            return true;
        }

        //--------------
        //変換部
        //--------------

        /*from t_協議_送信_1::send_new_get_player_info*/
        public bool send_new_get_player_info(  ) {
            
            // Uses IsDefaultSync as the sync flag and returns the result of the _sync form
            // unchanged.
            return send_new_get_player_info_sync(  IsDefaultSync);
        }
        /// <summary>
        /// Builds request 14001 the same way as the error-log send, but the parameter object gets
        /// no fields set before it is serialized.
        /// </summary>
        public bool send_new_get_player_info_sync( bool isSync ) {
            if(isSync){
                addSyncList(14001);
                }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            if (mSessionID != string.Empty) {
                info.header["Cookie"] = mSessionID;
            }
            info.rpc = 14001;
            info.rpc_str = FUNCTIONS.NEW_GET_PLAYER_INFO.ToString();
            info.formdata.Add("act", 1);
            info.formdata.Add("rpc", info.rpc);
            info.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            info.formdata.Add("ct", TimeManager.getSendServerTime());
            info.formdata.Add("req", 0);
            info.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamNewGetPlayerInfo json_send_new_get_player_info = new CJsonSendParamNewGetPlayerInfo();
                        // Even with no fields assigned, the object is still serialized,
                        // Base64-encoded and sent as "param", so the form always carries that key.
                        string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamNewGetPlayerInfo>(json_send_new_get_player_info);
            info.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
            foreach (DictionaryEntry pair in info.formdata) {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            return send(info);
        }

        /*from t_協議_受信_1::recv_new_get_player_info_r*/
        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_new_get_player_info_r_completed_once() {
            // Removes all one-shot listeners for reply 14002 in one call.
            mRecv_new_get_player_info_r_completed_once.Clear();
        }
        /// <summary>
        /// Reply to the 14001 request; the failure code 14002 marks it as that request's answer.
        /// </summary>
        private bool recv_new_get_player_info_r(RecvNewGetPlayerInfoR param) {
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_player_info_r_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_player_info_r_completed_once.ContainsKey(counter)) {
                Action<RecvNewGetPlayerInfoR> act = mRecv_new_get_player_info_r_completed_once[counter];
                try {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(14002, e);
                }
            }
            return true;
        }

        public void Clear_Recv_get_team_power_notify_completed_once()
        {
            mRecv_get_team_power_notify_completed_once.Clear();
        }
        /// <summary>
        /// Team power notification handler; listener exceptions are reported as 13010 after the
        /// shared callback has already run.
        /// </summary>
        private bool recv_get_team_power_notify(RecvGetTeamPowerNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_team_power_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_team_power_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetTeamPowerNotify> act = mRecv_get_team_power_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13010, e);
                }
            }
            
            return true;
        }

        //--------------
        //変換部
        //--------------

        /*from t_協議_送信_1::send_get_team_power*/
        public bool send_get_team_power(  ) {
            
            // Default-sync wrapper for the team power request.
            return send_get_team_power_sync(  IsDefaultSync);
        }
        /// <summary>
        /// Team power request, id 14010, with an empty parameter object; the sequence increment
        /// here is what the 14011 reply handler later reads back.
        /// </summary>
        public bool send_get_team_power_sync( bool isSync ) {
            if(isSync){
                addSyncList(14010);
                }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            if (mSessionID != string.Empty) {
                info.header["Cookie"] = mSessionID;
            }
            info.rpc = 14010;
            info.rpc_str = FUNCTIONS.GET_TEAM_POWER.ToString();
            info.formdata.Add("act", 1);
            info.formdata.Add("rpc", info.rpc);
            info.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            info.formdata.Add("ct", TimeManager.getSendServerTime());
            info.formdata.Add("req", 0);
            info.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamGetTeamPower json_send_get_team_power = new CJsonSendParamGetTeamPower();
                        string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamGetTeamPower>(json_send_get_team_power);
            info.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
            foreach (DictionaryEntry pair in info.formdata) {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            return send(info);
        }

        /*from t_協議_受信_1::recv_get_team_power_r*/
        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_get_team_power_r_completed_once() {
            mRecv_get_team_power_r_completed_once.Clear();
        }
        /// <summary>
        /// Reply handler for 14010, reporting listener failures as 14011.
        /// </summary>
        private bool recv_get_team_power_r(RecvGetTeamPowerR param) {
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_team_power_r_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_team_power_r_completed_once.ContainsKey(counter)) {
                Action<RecvGetTeamPowerR> act = mRecv_get_team_power_r_completed_once[counter];
                try {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(14011, e);
                }
            }
            return true;
        }

        //--------------
        //変換部
        //--------------

        /*from t_協議_送信_1::send_update_player_data*/
        public bool send_update_player_data(  string user_name, string team_name, byte target_team_id, uint team_home_id, uint team_home_id_2, uint team_color_id, uint team_logo_id ) {
            
            // Forwards all seven values in the same order and adds IsDefaultSync as the sync flag.
            return send_update_player_data_sync(  user_name,  team_name,  target_team_id,  team_home_id,  team_home_id_2,  team_color_id,  team_logo_id, IsDefaultSync);
        }
        /// <summary>
        /// Player data update, id 13012; unlike most sends here it fills its parameter object from
        /// the arguments before encoding.
        /// </summary>
        public bool send_update_player_data_sync(  string user_name, string team_name, byte target_team_id, uint team_home_id, uint team_home_id_2, uint team_color_id, uint team_logo_id, bool isSync ) {
            if(isSync){
                addSyncList(13012);
                }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            if (mSessionID != string.Empty) {
                info.header["Cookie"] = mSessionID;
            }
            info.rpc = 13012;
            info.rpc_str = FUNCTIONS.UPDATE_PLAYER_DATA.ToString();
            info.formdata.Add("act", 1);
            info.formdata.Add("rpc", info.rpc);
            info.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            info.formdata.Add("ct", TimeManager.getSendServerTime());
            info.formdata.Add("req", 0);
            info.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamUpdatePlayerData json_send_update_player_data = new CJsonSendParamUpdatePlayerData();
            // Both names go through push_string with 256; target_team_id, a byte, goes through
            // push_uint8 and the four uint ids through push_uint32, each matching its declared
            // width.
            json_send_update_player_data.user_name = Serializer.push_string( user_name, 256);
            json_send_update_player_data.team_name = Serializer.push_string( team_name, 256);
            json_send_update_player_data.target_team_id = Serializer.push_uint8( target_team_id);
            json_send_update_player_data.team_home_id = Serializer.push_uint32( team_home_id);
            json_send_update_player_data.team_home_id_2 = Serializer.push_uint32( team_home_id_2);
            json_send_update_player_data.team_color_id = Serializer.push_uint32( team_color_id);
            json_send_update_player_data.team_logo_id = Serializer.push_uint32( team_logo_id);
            // Serialization happens only after all seven fields are assigned, so the JSON and its
            // Base64 form hold every argument.
            string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamUpdatePlayerData>(json_send_update_player_data);
            info.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
            foreach (DictionaryEntry pair in info.formdata) {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            return send(info);
        }

        /*from t_協議_受信_1::recv_update_player_data_r*/
        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_update_player_data_r_completed_once() {
            mRecv_update_player_data_r_completed_once.Clear();
        }
        /// <summary>
        /// Reply to the 13012 update, reporting listener failures as 13013.
        /// </summary>
        private bool recv_update_player_data_r(RecvUpdatePlayerDataR param) {
            //名前変換はしないのでこのままコールバックに投げる
            Recv_update_player_data_r_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_update_player_data_r_completed_once.ContainsKey(counter)) {
                Action<RecvUpdatePlayerDataR> act = mRecv_update_player_data_r_completed_once[counter];
                try {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13013, e);
                }
            }
            return true;
        }

        public void Clear_Recv_get_season_record_notify_completed_once()
        {
            mRecv_get_season_record_notify_completed_once.Clear();
        }
        /// <summary>
        /// Season record notification handler; the keyed listener's exceptions are reported as
        /// 13009.
        /// </summary>
        private bool recv_get_season_record_notify(RecvGetSeasonRecordNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_season_record_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_season_record_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetSeasonRecordNotify> act = mRecv_get_season_record_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13009, e);
                }
            }
            
            return true;
        }

        //--------------
        //変換部
        //--------------

        /*from t_協議_送信_1::send_get_season_record*/
        public bool send_get_season_record(  ) {
            
            // Default-sync wrapper for the season record request.
            return send_get_season_record_sync(  IsDefaultSync);
        }
        /// <summary>
        /// Season record request, id 14012, sent with an empty parameter object.
        /// </summary>
        public bool send_get_season_record_sync( bool isSync ) {
            if(isSync){
                addSyncList(14012);
                }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            if (mSessionID != string.Empty) {
                info.header["Cookie"] = mSessionID;
            }
            info.rpc = 14012;
            info.rpc_str = FUNCTIONS.GET_SEASON_RECORD.ToString();
            info.formdata.Add("act", 1);
            info.formdata.Add("rpc", info.rpc);
            info.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            info.formdata.Add("ct", TimeManager.getSendServerTime());
            info.formdata.Add("req", 0);
            info.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamGetSeasonRecord json_send_get_season_record = new CJsonSendParamGetSeasonRecord();
                        string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamGetSeasonRecord>(json_send_get_season_record);
            info.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
            foreach (DictionaryEntry pair in info.formdata) {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            return send(info);
        }

        /*from t_協議_受信_1::recv_get_season_record_r*/
        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_get_season_record_r_completed_once() {
            mRecv_get_season_record_r_completed_once.Clear();
        }
        /// <summary>
        /// Reply to 14012; listener failures are reported as 14013.
        /// </summary>
        private bool recv_get_season_record_r(RecvGetSeasonRecordR param) {
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_season_record_r_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_season_record_r_completed_once.ContainsKey(counter)) {
                Action<RecvGetSeasonRecordR> act = mRecv_get_season_record_r_completed_once[counter];
                try {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(14013, e);
                }
            }
            return true;
        }

        public void Clear_Recv_new_get_match_schedule_notify_completed_once()
        {
            mRecv_new_get_match_schedule_notify_completed_once.Clear();
        }
        /// <summary>
        /// Match schedule notification handler, reporting listener failures as 13101.
        /// </summary>
        private bool recv_new_get_match_schedule_notify(RecvNewGetMatchScheduleNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_match_schedule_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_match_schedule_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvNewGetMatchScheduleNotify> act = mRecv_new_get_match_schedule_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13101, e);
                }
            }
            
            return true;
        }

        public void Clear_Recv_new_get_match_draft_point_notify_completed_once()
        {
            mRecv_new_get_match_draft_point_notify_completed_once.Clear();
        }
        /// <summary>
        /// Draft point notification handler; same order of shared callback then keyed listener,
        /// with failure code 13102.
        /// </summary>
        private bool recv_new_get_match_draft_point_notify(RecvNewGetMatchDraftPointNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_match_draft_point_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_match_draft_point_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvNewGetMatchDraftPointNotify> act = mRecv_new_get_match_draft_point_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13102, e);
                }
            }
            
            return true;
        }

        //--------------
        //変換部
        //--------------

        /*from t_協議_送信_1::send_new_get_match_schedule*/
        public bool send_new_get_match_schedule(  ) {
            
            // Default-sync wrapper for the match schedule request.
            return send_new_get_match_schedule_sync(  IsDefaultSync);
        }
        /// <summary>
        /// Match schedule request, id 14101, with no parameter fields.
        /// </summary>
        public bool send_new_get_match_schedule_sync( bool isSync ) {
            if(isSync){
                addSyncList(14101);
                }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            if (mSessionID != string.Empty) {
                info.header["Cookie"] = mSessionID;
            }
            info.rpc = 14101;
            info.rpc_str = FUNCTIONS.NEW_GET_MATCH_SCHEDULE.ToString();
            info.formdata.Add("act", 1);
            info.formdata.Add("rpc", info.rpc);
            info.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            info.formdata.Add("ct", TimeManager.getSendServerTime());
            info.formdata.Add("req", 0);
            info.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamNewGetMatchSchedule json_send_new_get_match_schedule = new CJsonSendParamNewGetMatchSchedule();
                        string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamNewGetMatchSchedule>(json_send_new_get_match_schedule);
            info.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
            foreach (DictionaryEntry pair in info.formdata) {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            return send(info);
        }

        /*from t_協議_受信_1::recv_new_get_match_schedule_r*/
        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_new_get_match_schedule_r_completed_once() {
            mRecv_new_get_match_schedule_r_completed_once.Clear();
        }
        /// <summary>
        /// Reply to 14101, reporting listener failures as 14102.
        /// </summary>
        private bool recv_new_get_match_schedule_r(RecvNewGetMatchScheduleR param) {
            //名前変換はしないのでこのままコールバックに投げる
            Recv_new_get_match_schedule_r_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_new_get_match_schedule_r_completed_once.ContainsKey(counter)) {
                Action<RecvNewGetMatchScheduleR> act = mRecv_new_get_match_schedule_r_completed_once[counter];
                try {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(14102, e);
                }
            }
            return true;
        }

        public void Clear_Recv_get_season_delimiter_notify_completed_once()
        {
            mRecv_get_season_delimiter_notify_completed_once.Clear();
        }
        /// <summary>
        /// Season delimiter notification handler with listener failures reported as 13103.
        /// </summary>
        private bool recv_get_season_delimiter_notify(RecvGetSeasonDelimiterNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_season_delimiter_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_season_delimiter_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetSeasonDelimiterNotify> act = mRecv_get_season_delimiter_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13103, e);
                }
            }
            
            return true;
        }

        //--------------
        //変換部
        //--------------

        /*from t_協議_送信_1::send_get_season_delimiter*/
        public bool send_get_season_delimiter(  ) {
            
            // Default-sync wrapper for the season delimiter request.
            return send_get_season_delimiter_sync(  IsDefaultSync);
        }
        /// <summary>
        /// Season delimiter request, id 14103, built with the same fixed form fields and an empty
        /// parameter object.
        /// </summary>
        public bool send_get_season_delimiter_sync( bool isSync ) {
            if(isSync){
                addSyncList(14103);
                }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            if (mSessionID != string.Empty) {
                info.header["Cookie"] = mSessionID;
            }
            info.rpc = 14103;
            info.rpc_str = FUNCTIONS.GET_SEASON_DELIMITER.ToString();
            info.formdata.Add("act", 1);
            info.formdata.Add("rpc", info.rpc);
            info.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            info.formdata.Add("ct", TimeManager.getSendServerTime());
            info.formdata.Add("req", 0);
            info.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamGetSeasonDelimiter json_send_get_season_delimiter = new CJsonSendParamGetSeasonDelimiter();
                        string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamGetSeasonDelimiter>(json_send_get_season_delimiter);
            info.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
            foreach (DictionaryEntry pair in info.formdata) {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            return send(info);
        }

        /*from t_協議_受信_1::recv_get_season_delimiter_r*/
        /// <summary>
        /// 泥特判変換に一回だけ呼ばれるリスナーを削除する
        /// </summary>
        public void Clear_Recv_get_season_delimiter_r_completed_once() {
            mRecv_get_season_delimiter_r_completed_once.Clear();
        }
        /// <summary>
        /// Reply to 14103; its keyed listener's exceptions are reported as 14104.
        /// </summary>
        private bool recv_get_season_delimiter_r(RecvGetSeasonDelimiterR param) {
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_season_delimiter_r_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_season_delimiter_r_completed_once.ContainsKey(counter)) {
                Action<RecvGetSeasonDelimiterR> act = mRecv_get_season_delimiter_r_completed_once[counter];
                try {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(14104, e);
                }
            }
            return true;
        }

        public void Clear_Recv_get_round_delimiter_notify_completed_once()
        {
            mRecv_get_round_delimiter_notify_completed_once.Clear();
        }
        /// <summary>
        /// Round delimiter notification handler, reporting listener failures as 13105.
        /// </summary>
        private bool recv_get_round_delimiter_notify(RecvGetRoundDelimiterNotify param)
        {
            
            //名前変換はしないのでこのままコールバックに投げる
            Recv_get_round_delimiter_notify_completed.Call(param);
            int counter = getEngine().getCurentSeq();
            if (mRecv_get_round_delimiter_notify_completed_once.ContainsKey(counter))
            {
                Action<RecvGetRoundDelimiterNotify> act = mRecv_get_round_delimiter_notify_completed_once[counter];
                try
                {
                    act.Invoke(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(13105, e);
                }
            }
            
            return true;
        }

        //--------------
        //変換部
        //--------------

        /*from t_協議_送信_1::send_get_round_delimiter*/
        public bool send_get_round_delimiter(  ) {
            
            // Default-sync wrapper for the round delimiter request.
            return send_get_round_delimiter_sync(  IsDefaultSync);
        }
        /// <summary>
        /// Round delimiter request, id 14105; like the other parameterless sends, only the fixed
        /// form fields and an encoded empty object are posted.
        /// </summary>
        public bool send_get_round_delimiter_sync( bool isSync ) {
            if(isSync){
                addSyncList(14105);
                }
            Network.WWWNetworkParameter info = new Network.WWWNetworkParameter(this);
            if (mSessionID != string.Empty) {
                info.header["Cookie"] = mSessionID;
            }
            info.rpc = 14105;
            info.rpc_str = FUNCTIONS.GET_ROUND_DELIMITER.ToString();
            info.formdata.Add("act", 1);
            info.formdata.Add("rpc", info.rpc);
            info.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            info.formdata.Add("ct", TimeManager.getSendServerTime());
            info.formdata.Add("req", 0);
            info.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            //JSON
            CJsonSendParamGetRoundDelimiter json_send_get_round_delimiter = new CJsonSendParamGetRoundDelimiter();
                        string json = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamGetRoundDelimiter>(json_send_get_round_delimiter);
            info.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
            foreach (DictionaryEntry pair in info.formdata) {
                info.form.AddField(pair.Key.ToString(), pair.Value.ToString());
            }
            // The result is the inherited send's return value for this request.
            return send(info);
        }
    }
}
