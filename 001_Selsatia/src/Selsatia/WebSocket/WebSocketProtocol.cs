/*
 * Sends ping and login requests as JSON built from a trimmed session cookie. It also turns
 * incoming "code#json" text into typed receive objects and raises them through one event per
 * message type. The constructor attaches OnDispatch to the base engine's dispatch event, so each
 * text the engine dispatches passes through it. Each branch parses the JSON into its Json*
 * parameter class, converts the fields with Deserializer and invokes the matching recv_* event. A
 * code with no case is dropped without any event.
 */
using System;
using LitJson;
using SydeRel;
using UnityEngine;
using LordaNia;

namespace Selsatia.WebSocket
{
    /// <summary>
    /// サーバー通信プロトコル
    /// </summary>
    public sealed class WebSocketProtocol : WebSocketEngine
    {
        #region 受信イベント

        /// <summary>
        /// Each event starts with an empty handler, so it is never null before any subscriber
        /// attaches.
        /// </summary>
        public event Action<RecvPingR> recv_ping_r = _ => { };
        public event Action<RecvLoginR> recv_login_r = _ => { };
        public event Action<RecvDraftBetInfoNotify> recv_draft_bet_info_notify = _ => { };
        public event Action<RecvDraftCharaInfoNotify> recv_draft_chara_info_notify = _ => { };
        public event Action<RecvDraftUpdateInfoNotify> recv_draft_update_info_notify = _ => { };
        public event Action<RecvIsExistPrevDraftResultNotify> recv_is_exist_prev_draft_result_notify = _ => { };

        #endregion

        /// <summary>
        /// serverUrl goes to the base engine as given. OnDispatch is attached here, so dispatching
        /// works from construction on.
        /// </summary>
        public WebSocketProtocol(string serverUrl) : base(serverUrl)
        {
            mOnDispatchEvent += OnDispatch;
        }
        #region 送信

        /// <summary>
        /// ピング
        /// </summary>
        /// <param name="session_id">登録ユーザーセッションID</param>
        public void send_ping(string session_id)
        {
            // Removes the cookie name and the URL-encoded "s:" prefix, then keeps only the text
            // before the first period. For example, "connect.sid=s%3Aabc.sig" becomes "abc". A
            // value with no period is kept whole, and a null session_id throws at Replace.
            string connectSid = session_id.Replace("connect.sid=", string.Empty).Replace("s%3A", string.Empty);
            int periodIndex = connectSid.IndexOf('.');
            if (periodIndex != -1) {
                // セッションIDを納めているキーを抽出する。
                connectSid = connectSid.Substring(0, periodIndex);
            }
            // JSONデータのパラメータを設定
            CJsonSendParamPing sendParam = new CJsonSendParamPing(1,connectSid);
            // The parameter object is serialized to a JSON string, which is the only form Send
            // receives.
            string sendData = sendParam.toJSONData<CJsonSendParamPing>();

            Send(sendData);
        }

        /// <summary>
        /// ログイン情報
        /// </summary>
        /// <param name="session_id">ユーザーセッションID</param>
        public void send_login(string session_id)
        {
            // Same trimming as send_ping; the two methods turn a given cookie into the same id
            // only while both copies stay identical.
            string connectSid = session_id.Replace("connect.sid=", string.Empty).Replace("s%3A", string.Empty);
            int periodIndex = connectSid.IndexOf('.');
            if (periodIndex != -1) {
                // セッションIDを納めているキーを抽出する。
                connectSid = connectSid.Substring(0, periodIndex);
            }

            // JSON化のパラメータ作成
            CJsonSendParamLogin sendParam = new
                CJsonSendParamLogin(101, connectSid);
            // json化
            string sendData = sendParam.toJSONData<CJsonSendParamLogin>();

            // The JSON string goes to the base engine unchanged.
            Send(sendData);
        }
        #endregion

        #region 受信

        private void OnDispatch(string text)
        {
            // Only the first two pieces are read. Text without any # leaves stArray with one
            // element, and stArray[1] then throws IndexOutOfRangeException.
            string[] stArray = text.Split("#");	//文字列を#で分割(文字列の結合で#が発生しない前提)
            // int.Parse throws FormatException when the part before the first # is not an integer,
            // as in "abc#{}". An integer with no matching case passes through the switch with no
            // effect.
            int recvRpc = int.Parse(stArray[0]);
            string jsonText = stArray[1];   // string[0]=>RPC命令コード string[1]=>データ部分　なのでここでは、データ部分だけを取り出し

            switch ((SOCKET_RPC)recvRpc)
            {
                /// <summary>
                /// ping応答
                /// </summary>
                case SOCKET_RPC.PING_R:
                    {
                        JsonRecvParamPingR jsonRecvParam = jsonText.parseJSONData<JsonRecvParamPingR>();

                        // RecvPingR is raised without any fields, so subscribers learn only that a
                        // reply arrived.
                        RecvPingR recvParam = new RecvPingR();

                        recv_ping_r.Call(recvParam);
                    }
                    break;

                /// <summary>
                /// ログイン応答
                /// </summary>
                case SOCKET_RPC.LOGIN_R:
                    {
                        JsonRecvParamLoginR jsonRecvParam = jsonText.parseJSONData<JsonRecvParamLoginR>();

                        // Each list is converted element by element through pop_array with a
                        // per-item converter. The bet list and the character list use different
                        // Json and result types.
                        RecvLoginR recvParam = new RecvLoginR
                        {
                            result_code = Deserializer.pop_enum(jsonRecvParam.result_code),
                            draft_chara_bet_data_list = Deserializer.pop_array<JsonNewDraftCharaBetData, NewDraftCharaBetData>(jsonRecvParam.draft_chara_bet_data_list
                            , obj => Deserializer.pop_new_draft_chara_bet_data(obj)),
                            draft_chara_data_list = Deserializer.pop_array<JsonNewDraftCharaData,NewDraftCharaData>(jsonRecvParam.draft_chara_data_list
                            , obj => Deserializer.pop_new_draft_chara_data(obj))
                        };

                        recv_login_r.Call(recvParam);
                    }
                    break;

                /// <summary>
                /// ドラフト入札状況の通知
                /// </summary>
                case SOCKET_RPC.DRAFT_BET_INFO_NOTIFY:
                    {
                        JsonRecvParamDraftBetInfoNotify jsonRecvParam = jsonText.parseJSONData<JsonRecvParamDraftBetInfoNotify>();

                        // Carries only the bet list, converted with the same per-item converter as
                        // the login reply's bet list.
                        RecvDraftBetInfoNotify recvParam = new RecvDraftBetInfoNotify
                        {
							draft_bet_data_list = Deserializer.pop_array<JsonNewDraftCharaBetData, NewDraftCharaBetData>(jsonRecvParam.draft_bet_data_list
							, obj => Deserializer.pop_new_draft_chara_bet_data(obj))
                        };

                        recv_draft_bet_info_notify.Call(recvParam);
                    }
                    break;

                /// <summary>
                /// ドラフト選手情報の通知
                /// </summary>
                case SOCKET_RPC.DRAFT_CHARA_INFO_NOTIFY:
                    {
                        JsonRecvParamDraftCharaInfoNotify jsonRecvParam = jsonText.parseJSONData<JsonRecvParamDraftCharaInfoNotify>();

                        // year and the character list are converted separately; the list uses the
                        // same converter as the login reply's character list.
                        RecvDraftCharaInfoNotify recvParam = new RecvDraftCharaInfoNotify
                        {
                            year = Deserializer.pop_uint32(jsonRecvParam.year),
                            draft_chara_data_list = Deserializer.pop_array<JsonNewDraftCharaData, NewDraftCharaData>(jsonRecvParam.draft_chara_data_list,
							obj => Deserializer.pop_new_draft_chara_data(obj))

						};

                        recv_draft_chara_info_notify.Call(recvParam);
                    }
                    break;

                /// <summary>
                /// ドラフト進行状知の通知
                /// </summary>
                case SOCKET_RPC.DRAFT_UPDATE_INFO_NOTIFY:
                    {
                        JsonRecvParamDraftUpdateInfoNotify jsonRecvParam = jsonText.parseJSONData<JsonRecvParamDraftUpdateInfoNotify>();

                        // Like the ping reply, this is raised with no data copied from the parsed
                        // JSON.
                        RecvDraftUpdateInfoNotify recvParam = new RecvDraftUpdateInfoNotify();

                        recv_draft_update_info_notify.Call(recvParam);
                    }
                    break;

                /// <summary>
                /// 前回ドラフト結果存在フラグ通知
                /// </summary>
                case SOCKET_RPC.IS_EXIST_PREV_DRAFT_RESULT_NOTIFY:
                    {
                        JsonRecvParamIsExistPrevDraftResultNotify jsonRecvParam = jsonText.parseJSONData<JsonRecvParamIsExistPrevDraftResultNotify>();

                        // The flag is read as an unsigned 8-bit value, not a bool, so subscribers
                        // compare it as a number.
                        RecvIsExistPrevDraftResultNotify recvParam = new RecvIsExistPrevDraftResultNotify
                        {
                            is_exist_prev_data = Deserializer.pop_uint8(jsonRecvParam.is_exist_prev_data),
                        };

                        recv_is_exist_prev_draft_result_notify.Call(recvParam);
                    }
                    break;

            }
        }

        #endregion
    }
}
