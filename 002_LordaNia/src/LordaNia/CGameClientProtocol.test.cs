/*
 * Builds test and cheat RPC requests for the game server and handles their replies, as part of the
 * CGameClientProtocol partial class. Each public send method passes IsDefaultSync to a sync
 * variant, which may first add the request id to the sync list. It then fills a form with a shared
 * header block (act, rpc, seq, ct, req, ver) and a Base64-encoded JSON body of Serializer-wrapped
 * arguments, and hands the form to send. Each private recv method runs the persistent completion
 * callbacks, then a one-shot handler keyed by the engine's current sequence number, and reports
 * that handler's exceptions through onExceptionRecv with the request id plus one. The Clear
 * methods empty the one-shot tables.
 */
using System;
using System.Collections;
using UnityEngine;
using LitJson;
using SydeRel;

namespace LordaNia
{
    public partial class CGameClientProtocol
    {
        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_cheat_command_sync(uint command, String[] args, Boolean isSync)
        {
            // Registering in the sync list is the first step, before the parameter object exists,
            // and happens only when isSync is true; id 501 is passed with both flags false, and
            // with isSync false the request goes out without any sync registration.
            if(isSync) { addSyncList(501, false, false); }

            // The parameter object is created for this protocol instance and carries three things
            // filled below: the header dictionary, the formdata key/value table and the form that
            // is finally posted.
            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            // The Cookie header is set only when mSessionID differs from String.Empty; otherwise
            // the request carries no session cookie from this code.
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // rpc holds the numeric id that goes into the form and rpc_str the name of the
            // matching FUNCTIONS member, so the pair has to stay consistent if either changes.
            param.rpc = 501;
            param.rpc_str = FUNCTIONS.CHEAT_COMMAND.ToString();
            // The header fields are added in a fixed order by every send method in this class; act
            // is 1 and req is 0 in all of them.
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            // incrementSeq advances the engine counter, and its result goes into the form as seq;
            // the receive methods later read getCurentSeq to find one-shot handlers.
            param.formdata.Add("seq", getEngine().incrementSeq());
            // mSeq is advanced as well, so each send moves both the engine counter and this
            // class's own counter forward by one, for example 7 to 8.
            ++mSeq;
            // ct carries the time that TimeManager.getSendServerTime reports at the moment the
            // form is built, not the moment send actually posts it.
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            // ver comes from the ConfigManager singleton, so ConfigManager.Instance has to be
            // available before any request is built.
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamCheatCommand send_param = new CJsonSendParamCheatCommand();
            // The command is wrapped with push_uint32, so its JSON field holds the serializer's
            // 32-bit unsigned form of the value, not the raw uint.
            send_param.command = Serializer.push_uint32( command );
            // push_array maps every element of args through push_string with 256 as its second
            // argument and stores the results in args, keeping their order; three input strings
            // give three serialized strings.
            send_param.args = Serializer.push_array<string, string>( args, (string obj) => { return Serializer.push_string( obj, 256 ); } );
            // The body object is turned into JSON by CJSONDataManager, then Base64-encoded, so the
            // param form field holds Base64 text rather than raw JSON.
            string json = CJSONDataManager.toJSONData<CJsonSendParamCheatCommand>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            // Every formdata entry, header fields and param alike, is copied into the form as a
            // pair of strings through ToString; for example rpc 501 is posted as the text "501".
            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            // The return value is whatever send reports for handing off this request; the server's
            // reply arrives later through recv_cheat_command_r.
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_cheat_command_r_completed_once()
        {
			// Removes every one-shot handler for the cheat command reply, whatever sequence number
			// it was stored under; the persistent Recv_cheat_command_r_completed callbacks are not
			// touched.
			mRecv_cheat_command_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_cheat_command_r(RecvCheatCommandR param)
        {
            // 登録された関数を実行する
            Recv_cheat_command_r_completed.Call(param);

            // This step runs after the persistent callbacks have had the reply; the sequence
            // number is read from the engine at the moment of handling, and only the one-shot call
            // below sits inside try/catch.
            int recv_seq = getEngine().getCurentSeq();
            // When no handler is stored under this number the method skips straight to returning
            // true, so replies without a one-shot registration are still accepted.
            if (mRecv_cheat_command_r_completed_once.ContainsKey(recv_seq))
            {
                // The handler is looked up by the same sequence key that ContainsKey just checked,
                // so the indexer cannot miss here.
                Action<RecvCheatCommandR> func = mRecv_cheat_command_r_completed_once[recv_seq];
                try
                {
                    // The handler receives the same reply object that the persistent callbacks
                    // were given a moment earlier.
                    func(param);
                }
                catch (Exception e)
                {
                    // A handler exception is caught and reported with code 502, which is this
                    // request's id 501 plus one, so it does not escape this method.
                    onExceptionRecv(502, e);
                }
            }
            // True is returned in every case, whether or not a one-shot handler was found and
            // whether or not it threw.
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_login(Authentication auth)
        {
            // Delegates to the sync variant with IsDefaultSync, so the class-wide default decides
            // whether id 503 is entered in the sync list.
            return send_test_login_sync( auth, IsDefaultSync );
        }
        public bool send_test_login_sync(Authentication auth, Boolean isSync)
        {
            // With isSync true, 503 goes into the sync list before the request is built, using the
            // same false, false flags as every other request here.
            if(isSync) { addSyncList(503, false, false); }

            // Building starts from a fresh parameter object, so nothing from an earlier login
            // request carries over.
            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            // The login request also attaches the session cookie when one is already held,
            // following the same rule as every other request in this class.
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 503 in rpc and the TEST_LOGIN name in rpc_str identify this request; the reply
            // path below reports errors with 504.
            param.rpc = 503;
            param.rpc_str = FUNCTIONS.TEST_LOGIN.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            // Like every send here, this takes the next engine sequence number, which later
            // selects the one-shot handler for the reply.
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamTestLogin send_param = new CJsonSendParamTestLogin();
            // push_authentication converts the Authentication argument into the body's auth field,
            // the only field this request's body sets.
            send_param.auth = Serializer.push_authentication( auth );
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestLogin>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            // The form only receives entries that are in formdata at this point, so any field
            // added after the loop would not be posted.
            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            // Returns the hand-off result of send; the login reply is processed later by
            // recv_test_login_r.
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_login_r_completed_once()
        {
			// Empties the one-shot handler table for login replies, whatever sequence numbers
			// those handlers were stored under.
			mRecv_test_login_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_login_r(RecvTestLoginR param)
        {
            // 登録された関数を実行する
            Recv_test_login_r_completed.Call(param);

            // The one-shot lookup uses the engine's current sequence number read at the moment the
            // login reply is handled.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_login_r_completed_once.ContainsKey(recv_seq))
            {
                // Persistent callbacks have already run above, so this one-shot handler always
                // sees the reply after them.
                Action<RecvTestLoginR> func = mRecv_test_login_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 504, the login request id 503 plus
                    // one.
                    onExceptionRecv(504, e);
                }
            }
            // Returns true in every case, including when the one-shot handler threw.
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_draft_start()
        {
            // Takes no arguments and forwards IsDefaultSync to the sync variant, which builds
            // request 511.
            return send_test_draft_start_sync( IsDefaultSync );
        }
        public bool send_test_draft_start_sync(Boolean isSync)
        {
            // Id 511 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(511, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 511 is paired with the TEST_DRAFT_START name; the receive side reports errors
            // with 512.
            param.rpc = 511;
            param.rpc_str = FUNCTIONS.TEST_DRAFT_START.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // No fields are set on this body, so param is the Base64 of the JSON that a default
            // CJsonSendParamTestDraftStart serializes to.
            CJsonSendParamTestDraftStart send_param = new CJsonSendParamTestDraftStart();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestDraftStart>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            // Even with an empty body, all seven header and param entries still go into the form.
            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            // Returns the hand-off result; the reply is handled by recv_test_draft_start_r.
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_draft_start_r_completed_once()
        {
			// Clears every stored one-shot handler for the draft start reply at once.
			mRecv_test_draft_start_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_draft_start_r(RecvTestDraftStartR param)
        {
            // 登録された関数を実行する
            Recv_test_draft_start_r_completed.Call(param);

            // Keyed by the engine's current sequence number, like every receive method in this
            // class.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_draft_start_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestDraftStartR> func = mRecv_test_draft_start_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 512, the draft start request id
                    // 511 plus one.
                    onExceptionRecv(512, e);
                }
            }
            // Returns true in every case, including when no one-shot handler matched.
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_draft_end()
        {
            // Forwards IsDefaultSync to the sync variant, which builds request 513.
            return send_test_draft_end_sync( IsDefaultSync );
        }
        public bool send_test_draft_end_sync(Boolean isSync)
        {
            // Id 513 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(513, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 513 is paired with the TEST_DRAFT_END name; 514 is the code used on the receive
            // side.
            param.rpc = 513;
            param.rpc_str = FUNCTIONS.TEST_DRAFT_END.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // No fields are set on this body either, so only the header fields vary from one call
            // to the next.
            CJsonSendParamTestDraftEnd send_param = new CJsonSendParamTestDraftEnd();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestDraftEnd>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            // Returns the hand-off result; the reply arrives through recv_test_draft_end_r.
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_draft_end_r_completed_once()
        {
			// Empties the one-shot handler table for draft end replies.
			mRecv_test_draft_end_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_draft_end_r(RecvTestDraftEndR param)
        {
            // 登録された関数を実行する
            Recv_test_draft_end_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_draft_end_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestDraftEndR> func = mRecv_test_draft_end_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 514, the draft end request id 513
                    // plus one.
                    onExceptionRecv(514, e);
                }
            }
            // Returns true in every case.
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_season_start()
        {
            // Forwards IsDefaultSync to the sync variant, which builds request 521.
            return send_test_season_start_sync( IsDefaultSync );
        }
        public bool send_test_season_start_sync(Boolean isSync)
        {
            // Id 521 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(521, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 521 is paired with the TEST_SEASON_START name; 522 is the code used on the
            // receive side.
            param.rpc = 521;
            param.rpc_str = FUNCTIONS.TEST_SEASON_START.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // The body has no fields set, so each call sends the same param text.
            CJsonSendParamTestSeasonStart send_param = new CJsonSendParamTestSeasonStart();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestSeasonStart>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_season_start_r_completed_once()
        {
			// Empties the one-shot handler table for season start replies.
			mRecv_test_season_start_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_season_start_r(RecvTestSeasonStartR param)
        {
            // 登録された関数を実行する
            Recv_test_season_start_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_season_start_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestSeasonStartR> func = mRecv_test_season_start_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 522, the season start request id
                    // 521 plus one.
                    onExceptionRecv(522, e);
                }
            }
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_season_end()
        {
            // Forwards IsDefaultSync to the sync variant, which builds request 523.
            return send_test_season_end_sync( IsDefaultSync );
        }
        public bool send_test_season_end_sync(Boolean isSync)
        {
            // Id 523 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(523, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 523 is paired with the TEST_SEASON_END name; 524 is the code used on the receive
            // side.
            param.rpc = 523;
            param.rpc_str = FUNCTIONS.TEST_SEASON_END.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // The body has no fields set, as with season start.
            CJsonSendParamTestSeasonEnd send_param = new CJsonSendParamTestSeasonEnd();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestSeasonEnd>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_season_end_r_completed_once()
        {
			// Empties the one-shot handler table for season end replies.
			mRecv_test_season_end_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_season_end_r(RecvTestSeasonEndR param)
        {
            // 登録された関数を実行する
            Recv_test_season_end_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_season_end_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestSeasonEndR> func = mRecv_test_season_end_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 524, the season end request id 523
                    // plus one.
                    onExceptionRecv(524, e);
                }
            }
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_match(byte match_num)
        {
            // Passes match_num unchanged together with IsDefaultSync to the sync variant.
            return send_test_match_sync( match_num, IsDefaultSync );
        }
        public bool send_test_match_sync(byte match_num, Boolean isSync)
        {
            // Id 525 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(525, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 525 is paired with the TEST_MATCH name; 526 is the code used on the receive side.
            param.rpc = 525;
            param.rpc_str = FUNCTIONS.TEST_MATCH.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamTestMatch send_param = new CJsonSendParamTestMatch();
            // match_num is wrapped with push_uint8, matching its byte type, so its values run from
            // 0 to 255; send_test_match(3) posts rpc 525 with the wrapped value 3 in the body.
            send_param.match_num = Serializer.push_uint8( match_num );
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestMatch>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            // Returns the hand-off result; the reply is handled by recv_test_match_r.
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_match_r_completed_once()
        {
			// Empties the one-shot handler table for match replies.
			mRecv_test_match_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_match_r(RecvTestMatchR param)
        {
            // 登録された関数を実行する
            Recv_test_match_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_match_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestMatchR> func = mRecv_test_match_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 526, the match request id 525 plus
                    // one.
                    onExceptionRecv(526, e);
                }
            }
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_1()
        {
            // Forwards IsDefaultSync to the sync variant, which builds request 600.
            return send_test_1_sync( IsDefaultSync );
        }
        public bool send_test_1_sync(Boolean isSync)
        {
            // Id 600 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(600, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 600 is paired with the TEST_1 name; its reply path reports errors with 601.
            param.rpc = 600;
            param.rpc_str = FUNCTIONS.TEST_1.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // The body has no fields set.
            CJsonSendParamTest1 send_param = new CJsonSendParamTest1();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTest1>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_1_r_completed_once()
        {
			// Empties the one-shot handler table for TEST_1 replies.
			mRecv_test_1_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_1_r(RecvTest1R param)
        {
            // 登録された関数を実行する
            Recv_test_1_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_1_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTest1R> func = mRecv_test_1_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 601, the TEST_1 request id 600
                    // plus one.
                    onExceptionRecv(601, e);
                }
            }
            return true;
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_notify_1_completed_once()
        {
			// Empties the one-shot handler table for the notify_1 packet, which has a handler
			// table just like the replies do.
			mRecv_test_notify_1_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_notify_1(RecvTestNotify1 param)
        {
            // 登録された関数を実行する
            Recv_test_notify_1_completed.Call(param);

            // The notify_1 packet uses the same sequence-keyed lookup, so its one-shot handler
            // fires only if it was stored under the engine's current number when the packet is
            // handled.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_notify_1_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestNotify1> func = mRecv_test_notify_1_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Exceptions here are reported with code 602, between TEST_1's reply code 601
                    // and TEST_2's request id 603.
                    onExceptionRecv(602, e);
                }
            }
            // Returns true in every case, like the reply handlers.
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_2()
        {
            // Forwards IsDefaultSync to the sync variant, which builds request 603.
            return send_test_2_sync( IsDefaultSync );
        }
        public bool send_test_2_sync(Boolean isSync)
        {
            // Id 603 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(603, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 603 is paired with the TEST_2 name; 604 is the code used on the receive side.
            param.rpc = 603;
            param.rpc_str = FUNCTIONS.TEST_2.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // The body has no fields set.
            CJsonSendParamTest2 send_param = new CJsonSendParamTest2();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTest2>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_2_r_completed_once()
        {
			// Empties the one-shot handler table for TEST_2 replies.
			mRecv_test_2_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_2_r(RecvTest2R param)
        {
            // 登録された関数を実行する
            Recv_test_2_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_2_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTest2R> func = mRecv_test_2_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 604, the TEST_2 request id 603
                    // plus one.
                    onExceptionRecv(604, e);
                }
            }
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_3()
        {
            // Forwards IsDefaultSync to the sync variant, which builds request 610.
            return send_test_3_sync( IsDefaultSync );
        }
        public bool send_test_3_sync(Boolean isSync)
        {
            // Id 610 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(610, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 610 is paired with the TEST_3 name; 611 is the code used on the receive side.
            param.rpc = 610;
            param.rpc_str = FUNCTIONS.TEST_3.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // The body has no fields set.
            CJsonSendParamTest3 send_param = new CJsonSendParamTest3();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTest3>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_3_r_completed_once()
        {
			// Empties the one-shot handler table for TEST_3 replies.
			mRecv_test_3_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_3_r(RecvTest3R param)
        {
            // 登録された関数を実行する
            Recv_test_3_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_3_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTest3R> func = mRecv_test_3_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 611, the TEST_3 request id 610
                    // plus one.
                    onExceptionRecv(611, e);
                }
            }
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_platinum_cup()
        {
            // Forwards IsDefaultSync to the sync variant, which builds request 612.
            return send_test_platinum_cup_sync( IsDefaultSync );
        }
        public bool send_test_platinum_cup_sync(Boolean isSync)
        {
            // Id 612 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(612, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 612 is paired with the TEST_PLATINUM_CUP name; 613 is the code used on the
            // receive side.
            param.rpc = 612;
            param.rpc_str = FUNCTIONS.TEST_PLATINUM_CUP.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            // The body has no fields set.
            CJsonSendParamTestPlatinumCup send_param = new CJsonSendParamTestPlatinumCup();
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestPlatinumCup>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_platinum_cup_r_completed_once()
        {
			// Empties the one-shot handler table for platinum cup replies.
			mRecv_test_platinum_cup_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_platinum_cup_r(RecvTestPlatinumCupR param)
        {
            // 登録された関数を実行する
            Recv_test_platinum_cup_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_platinum_cup_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestPlatinumCupR> func = mRecv_test_platinum_cup_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 613, the platinum cup request id
                    // 612 plus one.
                    onExceptionRecv(613, e);
                }
            }
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_proto_season(byte season_num, byte match_num, byte match_interval, byte draft_num, byte draft_interval, byte bot_bet_interval, byte switch_month_interval)
        {
            // All seven byte arguments are passed on in the same order, followed by IsDefaultSync,
            // so argument order must match the sync signature exactly.
            return send_test_proto_season_sync( season_num, match_num, match_interval, draft_num, draft_interval, bot_bet_interval, switch_month_interval, IsDefaultSync );
        }
        public bool send_test_proto_season_sync(byte season_num, byte match_num, byte match_interval, byte draft_num, byte draft_interval, byte bot_bet_interval, byte switch_month_interval, Boolean isSync)
        {
            // Id 650 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(650, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 650 is paired with the TEST_PROTO_SEASON name; 651 is the code used on the
            // receive side.
            param.rpc = 650;
            param.rpc_str = FUNCTIONS.TEST_PROTO_SEASON.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamTestProtoSeason send_param = new CJsonSendParamTestProtoSeason();
            // Each byte argument is wrapped with push_uint8 into the body field of the same name;
            // season_num 2 and match_num 10, for example, become the wrapped values 2 and 10.
            send_param.season_num = Serializer.push_uint8( season_num );
            send_param.match_num = Serializer.push_uint8( match_num );
            send_param.match_interval = Serializer.push_uint8( match_interval );
            send_param.draft_num = Serializer.push_uint8( draft_num );
            send_param.draft_interval = Serializer.push_uint8( draft_interval );
            send_param.bot_bet_interval = Serializer.push_uint8( bot_bet_interval );
            // All seven fields are set before serialization, so none of them is left at its
            // default in the posted JSON.
            send_param.switch_month_interval = Serializer.push_uint8( switch_month_interval );
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestProtoSeason>(send_param);
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            // Returns the hand-off result; the reply arrives through recv_test_proto_season_r.
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_proto_season_r_completed_once()
        {
			// Empties the one-shot handler table for proto season replies.
			mRecv_test_proto_season_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_proto_season_r(RecvTestProtoSeasonR param)
        {
            // 登録された関数を実行する
            Recv_test_proto_season_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_proto_season_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestProtoSeasonR> func = mRecv_test_proto_season_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 651, the proto season request id
                    // 650 plus one.
                    onExceptionRecv(651, e);
                }
            }
            return true;
        }



        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_beta_season(uint switch_month_interval, uint match_second_half_unixtime_offset, uint draft_end_unixtime_offset, uint season_off_unixtime_offset, uint draft_result_unixtime_offset, uint season_end_unixtime_offset, uint season_start_unixtime_offset)
        {
            // The seven uint arguments are forwarded in order with IsDefaultSync; several share
            // the same type, so swapping two of them would still compile.
            return send_test_beta_season_sync( switch_month_interval, match_second_half_unixtime_offset, draft_end_unixtime_offset, season_off_unixtime_offset, draft_result_unixtime_offset, season_end_unixtime_offset, season_start_unixtime_offset, IsDefaultSync );
        }
        public bool send_test_beta_season_sync(uint switch_month_interval, uint match_second_half_unixtime_offset, uint draft_end_unixtime_offset, uint season_off_unixtime_offset, uint draft_result_unixtime_offset, uint season_end_unixtime_offset, uint season_start_unixtime_offset, Boolean isSync)
        {
            // Id 652 joins the sync list only when isSync is true.
            if(isSync) { addSyncList(652, false, false); }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);
            if(mSessionID != String.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }
            // Id 652 is paired with the TEST_BETA_SEASON name; 653 is the code used on the receive
            // side.
            param.rpc = 652;
            param.rpc_str = FUNCTIONS.TEST_BETA_SEASON.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            ++mSeq;
            param.formdata.Add("ct", TimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);
            CJsonSendParamTestBetaSeason send_param = new CJsonSendParamTestBetaSeason();
            // Each uint argument is wrapped with push_uint32 into the field of the same name; the
            // offsets are passed on as given, with no range check or conversion in this method.
            send_param.switch_month_interval = Serializer.push_uint32( switch_month_interval );
            send_param.match_second_half_unixtime_offset = Serializer.push_uint32( match_second_half_unixtime_offset );
            send_param.draft_end_unixtime_offset = Serializer.push_uint32( draft_end_unixtime_offset );
            send_param.season_off_unixtime_offset = Serializer.push_uint32( season_off_unixtime_offset );
            send_param.draft_result_unixtime_offset = Serializer.push_uint32( draft_result_unixtime_offset );
            send_param.season_end_unixtime_offset = Serializer.push_uint32( season_end_unixtime_offset );
            send_param.season_start_unixtime_offset = Serializer.push_uint32( season_start_unixtime_offset );
            string json = CJSONDataManager.toJSONData<CJsonSendParamTestBetaSeason>(send_param);
            // The seven wrapped values are serialized together, Base64-encoded, and stored under
            // the single param key.
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry dic in param.formdata)
            {
                param.form.AddField(dic.Key.ToString(), dic.Value.ToString());
            }
            return send(param);
        }

        //////////////////////////////////////////////////////////////
        // RPC 受信 一回だけ通知される関数をクリアする
        //////////////////////////////////////////////////////////////
        public void Clear_Recv_test_beta_season_r_completed_once()
        {
			// Empties the one-shot handler table for beta season replies.
			mRecv_test_beta_season_r_completed_once.Clear();
        }

        /////////////////////////////////////////////////////////////
        // RPC 受信関数
        // このパケットを受け取ったときの処理
        //////////////////////////////////////////////////////////////
        private bool recv_test_beta_season_r(RecvTestBetaSeasonR param)
        {
            // 登録された関数を実行する
            Recv_test_beta_season_r_completed.Call(param);

            // Looks up the one-shot handler under the engine's current sequence number.
            int recv_seq = getEngine().getCurentSeq();
            if (mRecv_test_beta_season_r_completed_once.ContainsKey(recv_seq))
            {
                Action<RecvTestBetaSeasonR> func = mRecv_test_beta_season_r_completed_once[recv_seq];
                try
                {
                    func(param);
                }
                catch (Exception e)
                {
                    // Handler exceptions are reported with code 653, the beta season request id
                    // 652 plus one.
                    onExceptionRecv(653, e);
                }
            }
            return true;
        }


        //////////////////////////////////////////////////////////////
        // RPC 外部公開関数
        //////////////////////////////////////////////////////////////
        public bool send_test_change_match_param( MatchParamData[] match_param_data_list)
        {
            // Hands the match_param_data_list array on unchanged with IsDefaultSync, the same
            // default every other single-argument send in this class passes.
            return send_test_change_match_param_sync( match_param_data_list, IsDefaultSync );
        }
    }
}
