/*
 * Builds outgoing requests and dispatches incoming replies for a block of server calls: weekly
 * match results, playing and validating an owned match, team match records, after-match data,
 * several digest lookups, and the present box list. Each request comes as a pair of methods. The
 * public method passes IsDefaultSync to a _sync variant, which can register the RPC number with
 * addSyncList, fills the form with the session cookie, sequence, server time and app version, and
 * adds the payload as Base64-encoded JSON under "param" before calling send. Each recv handler
 * first raises its shared completed event, then runs an extra action looked up by the engine's
 * current sequence number, and reports that action's exceptions to onExceptionRecv. The Clear_
 * methods empty those per-sequence action maps, which the handlers here only read.
 */
using UnityEngine;
using System.Collections;
using SydeRel;
using Network;

namespace LordaNia
{
    public partial class CGameClientProtocol : BaseWWWProtocol
    {
        /// <summary>
        /// Dispatches the minimap-data notification in two stages: first the shared event, then the
        /// action stored under the current sequence. Only the second stage is inside the try block,
        /// so this method does not catch an exception thrown while raising the shared event. An
        /// exception from the per-sequence action is reported with code 15116 and goes no further.
        /// </summary>
        private bool recv_sugoroku_road_minimap_data_notify(RecvSugorokuRoadMinimapDataNotify param)
        {
            Recv_sugoroku_road_minimap_data_notify_completed.Call(param);
            // The lookup key is the engine's sequence at the moment this notification is
            // processed, not a value carried in param. An action stored under any other sequence
            // number is skipped.
            int seq = getEngine().getCurentSeq();
            // ContainsKey guards the indexer that follows. With no action registered for this
            // sequence, the handler only raises the shared event and still returns true.
            if (mRecv_sugoroku_road_minimap_data_notify_completed_once.ContainsKey(seq))
            {
                System.Action<RecvSugorokuRoadMinimapDataNotify> act = mRecv_sugoroku_road_minimap_data_notify_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    // 15116 tags errors from this handler in the report. It lies outside the
                    // 16000-range codes used by every other handler in this file.
                    onExceptionRecv(15116, e);
                }
            }

            // The result is true on every path, including when the per-sequence action threw, so
            // callers cannot use it to detect a failed action.
            return true;
        }

        // 毎週月曜日AM6時に配信されるマッチデータを取得
        public void Clear_Recv_get_match_result_notify_completed_once()
        {
            // Empties the whole map of match-result notification actions, not just the entry for
            // one sequence. Actions registered for sequences that have not arrived yet are dropped
            // too.
            mRecv_get_match_result_notify_completed_once.Clear();
        }

        /// <summary>
        /// Same two-stage dispatch as the minimap handler: shared event first, then the
        /// per-sequence action, with that action's failures reported under 16000. Nothing in this
        /// method removes the map entry after the action runs; the entry stays until the Clear_
        /// method above empties the map.
        /// </summary>
        private bool recv_get_match_result_notify(RecvGetMatchResultNotify param)
        {
            Recv_get_match_result_notify_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_match_result_notify_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetMatchResultNotify> act = mRecv_get_match_result_notify_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16000, e);
                }
            }

            return true;
        }
        
        /// <summary>
        /// Convenience entry point that applies the class-wide IsDefaultSync setting. Call
        /// send_get_match_result_sync directly to choose the sync behaviour per request.
        /// </summary>
        public bool send_get_match_result(uint schedule_id)
        {
            return send_get_match_result_sync(schedule_id, IsDefaultSync);
        }
        
        /// <summary>
        /// Builds and sends RPC 16001. The steps run in a fixed order: optional sync registration,
        /// the parameter object, the cookie, the fixed form fields, the JSON payload, and finally
        /// copying formdata into the Unity form. The copy must come last, because entries added to
        /// formdata after the loop would never reach the form. The return value is whatever send
        /// reports for the assembled request.
        /// </summary>
        public bool send_get_match_result_sync(uint schedule_id, bool isSync)
        {
            if (isSync)
            {
                // Registers 16001 with the sync list before the request is built and sent. When
                // isSync is false, nothing is registered and the request is still sent.
                addSyncList(16001, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            // The Cookie header is set only when a session id is held. With an empty id the
            // request goes out without one.
            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            // rpc is assigned before the form fields so that the "rpc" field two lines below reads
            // 16001 from it. rpc_str takes the name of the matching FUNCTIONS member.
            net_param.rpc = 16001;
            net_param.rpc_str = FUNCTIONS.GET_MATCH_RESULT.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            // incrementSeq advances the engine's counter and its result becomes the seq field.
            // mSeq is advanced on the next line, so both counters move by one for each request
            // built, even if send later fails.
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            // ct is the server-adjusted time from TimeManager, req is fixed at 0 and act at 1, and
            // ver is the app version from ConfigManager.
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetMatchResult cJsonParam = new CJsonSendParamGetMatchResult();
            
            // schedule_id goes through Serializer.push_uint32 instead of being assigned directly,
            // so the JSON field holds the serializer's form of the value.
            cJsonParam.schedule_id = Serializer.push_uint32(schedule_id);
            
            
            
            // The payload object is serialized to JSON and then Base64-encoded, so "param" carries
            // ASCII text whatever characters the JSON contains.
            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            // Every formdata entry is copied into the form as a string via ToString. For example,
            // rpc 16001 is sent as the text "16001" and act as "1".
            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        /// <summary>
        /// Discards all pending actions for match-result replies, whatever sequence they were
        /// registered under.
        /// </summary>
        public void Clear_Recv_get_match_result_r_completed_once()
        {
            mRecv_get_match_result_r_completed_once.Clear();
        }

        /// <summary>
        /// Handles the reply to send_get_match_result. Failures in the per-sequence action report
        /// 16002, one above the request's 16001. The same request-plus-one pairing holds for every
        /// request/reply pair in this file, for example 16016 and 16017, or 17201 and 17202.
        /// </summary>
        private bool recv_get_match_result_r(RecvGetMatchResultR param)
        {
            // The shared event fires before the sequence lookup, so its listeners see every reply,
            // including replies that no per-sequence action is waiting for.
            Recv_get_match_result_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_match_result_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetMatchResultR> act = mRecv_get_match_result_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16002, e);
                }
            }

                return true;
        }
        
        public bool send_play_own_match(int delimiter_type)
        {
            return send_play_own_match_sync(delimiter_type, IsDefaultSync);
        }
        
        /// <summary>
        /// Uses the same request layout as send_get_match_result_sync, with RPC 16003, the
        /// PLAY_OWN_MATCH function name and a delimiter_type payload.
        /// </summary>
        public bool send_play_own_match_sync(int delimiter_type, bool isSync)
        {
            if (isSync)
            {
                addSyncList(16003, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16003;
            net_param.rpc_str = FUNCTIONS.PLAY_OWN_MATCH.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamPlayOwnMatch cJsonParam = new CJsonSendParamPlayOwnMatch();
            
            // delimiter_type arrives as an int and goes through Serializer.push_enum, not
            // push_uint32, so it is written on the serializer's enum path.
            cJsonParam.delimiter_type = Serializer.push_enum(delimiter_type);

            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_play_own_match_r_completed_once()
        {
            // Drops every pending play-own-match reply action at once.
            mRecv_play_own_match_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_play_own_match. Failures in the per-sequence action report 16004.
        /// </summary>
        private bool recv_play_own_match_r(RecvPlayOwnMatchR param)
        {
            Recv_play_own_match_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_play_own_match_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvPlayOwnMatchR> act = mRecv_play_own_match_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16004, e);
                }
            }

                return true;
        }

        public void Clear_Recv_is_valid_play_own_match_notify_completed_once()
        {
            // Clears the actions waiting on the owned-match validity notification.
            mRecv_is_valid_play_own_match_notify_completed_once.Clear();
        }

        /// <summary>
        /// The validity notification reports action failures as 16005. That code sits between the
        /// 16003/16004 play pair and the 16006/16007 validity-check pair below.
        /// </summary>
        private bool recv_is_valid_play_own_match_notify(RecvIsValidPlayOwnMatchNotify param)
        {
            Recv_is_valid_play_own_match_notify_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_is_valid_play_own_match_notify_completed_once.ContainsKey(seq))
            {
                System.Action<RecvIsValidPlayOwnMatchNotify> act = mRecv_is_valid_play_own_match_notify_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16005, e);
                }
            }

            return true;
        }
        
        public bool send_is_valid_play_own_match(int delimiter_type)
        {
            return send_is_valid_play_own_match_sync(delimiter_type, IsDefaultSync);
        }
        
        /// <summary>
        /// Builds RPC 16006 with the same delimiter_type conversion as send_play_own_match_sync.
        /// Only the rpc number, function name and payload class differ.
        /// </summary>
        public bool send_is_valid_play_own_match_sync(int delimiter_type, bool isSync)
        {
            if (isSync)
            {
                // As in every _sync method here, the number given to addSyncList is the same value
                // assigned to net_param.rpc below.
                addSyncList(16006, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16006;
            net_param.rpc_str = FUNCTIONS.IS_VALID_PLAY_OWN_MATCH.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamIsValidPlayOwnMatch cJsonParam = new CJsonSendParamIsValidPlayOwnMatch();
            
            cJsonParam.delimiter_type = Serializer.push_enum(delimiter_type);

            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_is_valid_play_own_match_r_completed_once()
        {
            // Discards all pending validity-check reply actions.
            mRecv_is_valid_play_own_match_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_is_valid_play_own_match. Per-sequence action failures report 16007.
        /// </summary>
        private bool recv_is_valid_play_own_match_r(RecvIsValidPlayOwnMatchR param)
        {
            Recv_is_valid_play_own_match_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_is_valid_play_own_match_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvIsValidPlayOwnMatchR> act = mRecv_is_valid_play_own_match_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16007, e);
                }
            }

                return true;
        }
        
        // 毎週月曜日AM6時に配信されるマッチ記録（チーム毎１つ）を取得
        public void Clear_Recv_get_team_match_record_notify_completed_once()
        {
            // Empties the map of actions waiting on the team match record notification.
            mRecv_get_team_match_record_notify_completed_once.Clear();
        }

        /// <summary>
        /// Team match record notification. The shared event fires first, and per-sequence action
        /// failures report 16008.
        /// </summary>
        private bool recv_get_team_match_record_notify(RecvGetTeamMatchRecordNotify param)
        {
            Recv_get_team_match_record_notify_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_team_match_record_notify_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetTeamMatchRecordNotify> act = mRecv_get_team_match_record_notify_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16008, e);
                }
            }

            return true;
        }
        
        // マッチ記録（syukusyou）を取得
        public bool send_get_after_match_data()
        {
            // The no-argument form still forwards IsDefaultSync, like every other public entry
            // point in this file.
            return send_get_after_match_data_sync(IsDefaultSync);
        }
        
        /// <summary>
        /// RPC 16009 takes no arguments, but an empty CJsonSendParamGetAfterMatchData is still
        /// serialized and Base64-encoded. The "param" field is therefore present, as it is for the
        /// requests that carry data.
        /// </summary>
        public bool send_get_after_match_data_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList(16009, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16009;
            net_param.rpc_str = FUNCTIONS.GET_AFTER_MATCH_DATA.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetAfterMatchData cJsonParam = new CJsonSendParamGetAfterMatchData();
            
            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_after_match_data_r_completed_once()
        {
            // Drops every pending after-match-data reply action.
            mRecv_get_after_match_data_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_after_match_data. Per-sequence action failures report 16010.
        /// </summary>
        private bool recv_get_after_match_data_r(RecvGetAfterMatchDataR param)
        {
            Recv_get_after_match_data_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_after_match_data_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetAfterMatchDataR> act = mRecv_get_after_match_data_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16010, e);
                }
            }

                return true;
        }
        
        // 毎週月曜日AM6時に配信されるダイジェストデータを取得
        public void Clear_Recv_get_digest_data_notify_completed_once()
        {
            // Clears the actions waiting on the digest notification.
            mRecv_get_digest_data_notify_completed_once.Clear();
        }

        /// <summary>
        /// Digest notification. Its error code 16100 falls outside the 16000-16025 band of the
        /// request/reply pairs.
        /// </summary>
        private bool recv_get_digest_data_notify(RecvGetDigestDataNotify param)
        {
            Recv_get_digest_data_notify_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_digest_data_notify_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetDigestDataNotify> act = mRecv_get_digest_data_notify_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16100, e);
                }
            }

            return true;
        }
        
        // 毎週金曜日?配信されるピックアップデータを取得
        public void Clear_Recv_get_pickup_data_notify_completed_once()
        {
            // Clears the actions waiting on the pickup notification.
            mRecv_get_pickup_data_notify_completed_once.Clear();
        }

        /// <summary>
        /// Pickup notification. Per-sequence action failures report 16101, one above the digest
        /// notification's code.
        /// </summary>
        private bool recv_get_pickup_data_notify(RecvGetPickupDataNotify param)
        {
            Recv_get_pickup_data_notify_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_pickup_data_notify_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetPickupDataNotify> act = mRecv_get_pickup_data_notify_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16101, e);
                }
            }

            return true;
        }
        
        // 当日のスケジュールから1件提供
        public bool send_get_one_digest(uint schedule_id)
        {
            return send_get_one_digest_sync(schedule_id, IsDefaultSync);
        }
        
        /// <summary>
        /// RPC 16014 sends one schedule_id through push_uint32. The remaining steps match
        /// send_get_match_result_sync exactly.
        /// </summary>
        public bool send_get_one_digest_sync(uint schedule_id, bool isSync)
        {
            if (isSync)
            {
                addSyncList(16014, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16014;
            net_param.rpc_str = FUNCTIONS.GET_ONE_DIGEST.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetOneDigest cJsonParam = new CJsonSendParamGetOneDigest();
            
            cJsonParam.schedule_id = Serializer.push_uint32(schedule_id);
            
            
            
            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_one_digest_r_completed_once()
        {
            // Discards all pending single-digest reply actions.
            mRecv_get_one_digest_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_one_digest. Per-sequence action failures report 16015.
        /// </summary>
        private bool recv_get_one_digest_r(RecvGetOneDigestR param)
        {
            Recv_get_one_digest_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_one_digest_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetOneDigestR> act = mRecv_get_one_digest_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16015, e);
                }
            }

                return true;
        }
        
        // 当日のスケジュールからまだ受け取ってないものを提供
        public bool send_get_round_digest(uint old_match_num)
        {
            return send_get_round_digest_sync(old_match_num, IsDefaultSync);
        }
        
        /// <summary>
        /// RPC 16016 sends old_match_num through push_uint32. This method does not check the value,
        /// so 0 or any other uint is forwarded as given.
        /// </summary>
        public bool send_get_round_digest_sync(uint old_match_num, bool isSync)
        {
            if (isSync)
            {
                addSyncList(16016, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16016;
            net_param.rpc_str = FUNCTIONS.GET_ROUND_DIGEST.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetRoundDigest cJsonParam = new CJsonSendParamGetRoundDigest();
            
            cJsonParam.old_match_num = Serializer.push_uint32(old_match_num);

            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_round_digest_r_completed_once()
        {
            // Drops every pending round-digest reply action.
            mRecv_get_round_digest_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_round_digest. Per-sequence action failures report 16017.
        /// </summary>
        private bool recv_get_round_digest_r(RecvGetRoundDigestR param)
        {
            Recv_get_round_digest_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_round_digest_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetRoundDigestR> act = mRecv_get_round_digest_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16017, e);
                }
            }

                return true;
        }
        
        // 当日のスケジュールからまだ受け取ってないものを提供
        public bool send_get_not_login_digest(uint old_match_num)
        {
            return send_get_not_login_digest_sync(old_match_num, IsDefaultSync);
        }
        
        /// <summary>
        /// RPC 16018 takes the same old_match_num argument as send_get_round_digest_sync. It
        /// differs only in the rpc number, function name and payload class.
        /// </summary>
        public bool send_get_not_login_digest_sync(uint old_match_num, bool isSync)
        {
            if (isSync)
            {
                addSyncList(16018, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16018;
            net_param.rpc_str = FUNCTIONS.GET_NOT_LOGIN_DIGEST.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetNotLoginDigest cJsonParam = new CJsonSendParamGetNotLoginDigest();
            
            cJsonParam.old_match_num = Serializer.push_uint32(old_match_num);

            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_not_login_digest_r_completed_once()
        {
            // Discards all pending not-logged-in digest reply actions.
            mRecv_get_not_login_digest_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_not_login_digest. Per-sequence action failures report 16019.
        /// </summary>
        private bool recv_get_not_login_digest_r(RecvGetNotLoginDigestR param)
        {
            Recv_get_not_login_digest_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_not_login_digest_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetNotLoginDigestR> act = mRecv_get_not_login_digest_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16019, e);
                }
            }

                return true;
        }
        
        // 当日のスケジュール（CSチャレンジ）から1件提供
        public bool send_get_cs_one_digest(uint schedule_id)
        {
            return send_get_cs_one_digest_sync(schedule_id, IsDefaultSync);
        }
        
        /// <summary>
        /// RPC 16020 sends a schedule_id exactly as send_get_one_digest_sync does. Only the number,
        /// function name and payload class differ.
        /// </summary>
        public bool send_get_cs_one_digest_sync(uint schedule_id, bool isSync)
        {
            if (isSync)
            {
                addSyncList(16020, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16020;
            net_param.rpc_str = FUNCTIONS.GET_CS_ONE_DIGEST.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetCsOneDigest cJsonParam = new CJsonSendParamGetCsOneDigest();
            
            cJsonParam.schedule_id = Serializer.push_uint32(schedule_id);
            
            
            
            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_cs_one_digest_r_completed_once()
        {
            // Empties the map of CS digest reply actions.
            mRecv_get_cs_one_digest_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_cs_one_digest. Per-sequence action failures report 16021.
        /// </summary>
        private bool recv_get_cs_one_digest_r(RecvGetCsOneDigestR param)
        {
            Recv_get_cs_one_digest_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_cs_one_digest_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetCsOneDigestR> act = mRecv_get_cs_one_digest_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16021, e);
                }
            }

                return true;
        }
        
        // 当日のスケジュール（JSチャレンジ）から1件提供
        public bool send_get_js_one_digest(uint schedule_id)
        {
            return send_get_js_one_digest_sync(schedule_id, IsDefaultSync);
        }
        
        /// <summary>
        /// RPC 16022 has the same schedule_id layout as the CS variant above, with its own function
        /// name and payload class.
        /// </summary>
        public bool send_get_js_one_digest_sync(uint schedule_id, bool isSync)
        {
            if (isSync)
            {
                addSyncList(16022, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16022;
            net_param.rpc_str = FUNCTIONS.GET_JS_ONE_DIGEST.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetJsOneDigest cJsonParam = new CJsonSendParamGetJsOneDigest();
            
            cJsonParam.schedule_id = Serializer.push_uint32(schedule_id);
            
            
            
            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_js_one_digest_r_completed_once()
        {
            // Drops every pending JS digest reply action.
            mRecv_get_js_one_digest_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_js_one_digest. Per-sequence action failures report 16023.
        /// </summary>
        private bool recv_get_js_one_digest_r(RecvGetJsOneDigestR param)
        {
            Recv_get_js_one_digest_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_js_one_digest_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetJsOneDigestR> act = mRecv_get_js_one_digest_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16023, e);
                }
            }

                return true;
        }
        
        // 当日のスケジュール（Worldcup）から1件提供
        public bool send_get_wbc_one_digest(uint schedule_id)
        {
            return send_get_wbc_one_digest_sync(schedule_id, IsDefaultSync);
        }
        
        /// <summary>
        /// RPC 16024 follows the same schedule_id layout as the other single-digest requests, with
        /// its own function name and payload class.
        /// </summary>
        public bool send_get_wbc_one_digest_sync(uint schedule_id, bool isSync)
        {
            if (isSync)
            {
                addSyncList(16024, false, false);
            }
            
            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 16024;
            net_param.rpc_str = FUNCTIONS.GET_WBC_ONE_DIGEST.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetWbcOneDigest cJsonParam = new CJsonSendParamGetWbcOneDigest();
            
            cJsonParam.schedule_id = Serializer.push_uint32(schedule_id);
            
            
            
            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_wbc_one_digest_r_completed_once()
        {
            // Discards all pending reply actions for send_get_wbc_one_digest.
            mRecv_get_wbc_one_digest_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_wbc_one_digest. Per-sequence action failures report 16025, the last
        /// code in the 16000 block.
        /// </summary>
        private bool recv_get_wbc_one_digest_r(RecvGetWbcOneDigestR param)
        {
            Recv_get_wbc_one_digest_r_completed.Call(param);
            
            int seq = getEngine().getCurentSeq();
            if (mRecv_get_wbc_one_digest_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetWbcOneDigestR> act = mRecv_get_wbc_one_digest_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(16025, e);
                }
            }

            return true;
        }

        public bool send_get_present_box_list()
        {
            return send_get_present_box_list_sync(IsDefaultSync);
        }

        /// <summary>
        /// RPC 17201 lies outside the 16000 block used above. Like send_get_after_match_data_sync,
        /// it sends an empty payload object, so "param" holds only the encoded empty object.
        /// </summary>
        public bool send_get_present_box_list_sync(bool isSync)
        {
            if (isSync)
            {
                addSyncList(17201, false, false);
            }

            WWWNetworkParameter net_param = new WWWNetworkParameter(this);

            if (mSessionID != string.Empty)
            {
                net_param.header["Cookie"] = mSessionID;
            }

            net_param.rpc = 17201;
            net_param.rpc_str = FUNCTIONS.GET_PRESENT_BOX_LIST.ToString();
            net_param.formdata.Add("act", 1);
            net_param.formdata.Add("rpc", net_param.rpc);
            net_param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            net_param.formdata.Add("ct", TimeManager.getSendServerTime());
            net_param.formdata.Add("req", 0);
            net_param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamGetPresentBoxList cJsonParam = new CJsonSendParamGetPresentBoxList();

            string data = CJSONDataManager.toJSONData(cJsonParam);

            net_param.formdata.Add("param", Base64Encoder.Encode(data));

            foreach (System.Collections.DictionaryEntry d in net_param.formdata)
            {
                net_param.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            return send(net_param);

        }

        public void Clear_Recv_get_present_box_list_r_completed_once()
        {
            // Clears every pending present-box-list reply action.
            mRecv_get_present_box_list_r_completed_once.Clear();
        }

        /// <summary>
        /// Reply to send_get_present_box_list. Per-sequence action failures report 17202.
        /// </summary>
        private bool recv_get_present_box_list_r(RecvGetPresentBoxListR param)
        {
            Recv_get_present_box_list_r_completed.Call(param);

            int seq = getEngine().getCurentSeq();
            if (mRecv_get_present_box_list_r_completed_once.ContainsKey(seq))
            {
                System.Action<RecvGetPresentBoxListR> act = mRecv_get_present_box_list_r_completed_once[seq];

                try
                {
                    act(param);
                }
                catch (System.Exception e)
                {
                    onExceptionRecv(17202, e);
                }
            }

            return true;
        }

        /// <summary>
        /// Passes present_id and linkage_token unchanged, together with IsDefaultSync, to
        /// send_accept_present_sync.
        /// </summary>
        public bool send_accept_present(ulong present_id, string linkage_token)
        {
            return send_accept_present_sync(present_id, linkage_token, IsDefaultSync);
        }
    }


}
