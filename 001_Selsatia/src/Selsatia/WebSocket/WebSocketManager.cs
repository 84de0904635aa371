/*
 * Wraps a WebSocketSharp client and exposes it through a static manager. The engine attaches its
 * handlers to the socket in its constructor. OnReceive, raised by the socket library, queues text
 * messages under a lock, and Update drains that queue on the caller's thread, passing each message
 * to mOnDispatchEvent in arrival order. Connect queues callbacks that OnConnect runs once, when
 * the socket opens. WebSocketManager holds a single WebSocketProtocol created by Init and forwards
 * event subscriptions, Connect, Update, Disconnect and sends to it; Clear tears it down so that
 * Init can build a new one.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.WebSocket;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;


namespace Selsatia.WebSocket
{
    /// <summary>
    /// WebSocket通信エンジン
    /// </summary>
    public partial class WebSocketEngine
    {
        // リトライ回数
        private const int RETRY_COUNT = 5;

        // クライアント
        private readonly WebSocketSharp.WebSocket mWebSocket;

        /// <summary>切断された時に呼ばれる</summary>
        public event Action mOnDisconnectEvent = () => { };

        /// <summary>一度目の接続かどうか</summary>
        bool mIsFirstConnect;

        // 通信開始直後に呼ばれる処理
        private event Action mOnConnectEvent = () => { };

        // 受け取ったデータ処理の前段階で呼ばれる処理
        protected event Action<string> mOnDispatchEvent = (a) => { };

        /// <summary>
        /// エラー時に呼ばれる
        /// </summary>
        public event Action mOnErrorEvent = () => { };


        // 受け取ったデータ
        private readonly List<string> mRecvDataList = new List<string>();

        // サーバーUrlを指定してクラスを初期化する
        public WebSocketEngine(string serverUrl)
        {
            // The socket is only created and wired here; nothing is opened until Connect calls
            // ConnectAsync.
            mWebSocket = new WebSocketSharp.WebSocket(serverUrl);
            mWebSocket.OnOpen += OnConnect;
            mWebSocket.OnMessage += OnReceive;
            mWebSocket.OnClose += OnDisconnectEvent;
            mWebSocket.OnError += OnError;
        }

        /// <summary>
        /// どんな状態でも飛んでくる
        /// オブジェクトがなければ
        /// 通信できていない不通状態を返す
        /// 
        /// @WebSocketSharp.WebSocketState
        /// </summary>
        public WebSocketSharp.WebSocketState ReadyState
        {
            get
            {
                if (mWebSocket == null)
                {
                    return WebSocketSharp.WebSocketState.Closed;
                }

                return mWebSocket.ReadyState;
            }
        }

        /// <summary>
        /// 更新処理
        /// </summary>
        public void Update()
        {
            // WebSocketからクライアントにデータを送るコールバックメソッド
            lock (mRecvDataList)
            if (mRecvDataList.Count > 0)
            {
                // 受け取ったデータを解決する処理を飛ばす
                mRecvDataList.ForEach(data =>
                {
                    // Handlers run while the lock is held, so OnReceive waits for dispatch to
                    // finish before adding more messages.
                    mOnDispatchEvent.Call(data);
                });
                // 受け取ったデータを全て削除する
                mRecvDataList.Clear();
            }
        }

        // サーバーに接続する
        public void Connect(Action onConnect = null)
        {
            // If the socket is already open, the callback runs at once and is not queued.
            if (ReadyState == WebSocketSharp.WebSocketState.Open)
            {
                // ReadyStateがすでに開いている場合		

                // コールバックメソッドが設定されている場合
                onConnect.Call();
                return;
            }

            // A Connect made while the first attempt is still connecting only adds its callback;
            // no second ConnectAsync is started. Example: Connect(a) then Connect(b) before the
            // socket opens gives one ConnectAsync, and OnConnect then runs a and b in that order.
            if (mIsFirstConnect && ReadyState == WebSocketSharp.WebSocketState.Connecting)
            {
                // 接続中なのでOnOpenを待機

                mOnConnectEvent += () =>
                {
                    onConnect.Call();
                };

                return;
            }

            // Reached on the first Connect, after Clear, or when the socket is neither open nor
            // connecting; each such call starts a new ConnectAsync.
            mIsFirstConnect = true;

            mOnConnectEvent += () =>
            {
                onConnect.Call();
            };

            // WebSocket通信開始
            mWebSocket.ConnectAsync();
        }

        // サーバーにデータを送る
        public void Send(string message)
        {
            // Sends straight through, with no check of ReadyState.
            mWebSocket.Send(message);
        }

        // WebSocket通信が開始されたときに呼ばれる
        void OnConnect(object sender, EventArgs e)
        {
            mOnConnectEvent.Call();

            // Resetting after the call keeps the queued callbacks from running again on a later
            // open.
            mOnConnectEvent = () => { };
        }

        //デバックオンリー
        [System.Diagnostics.Conditional("DEBUG_LOG")]
        void Log(WebSocketSharp.MessageEventArgs e, string debugText)
        {
            debugText.SubstringAtCount(3000).ForEach((str) =>
            {
            });
        }

        // WebSocketのデータを受け取った時に呼ばれる
        void OnReceive(object sender, WebSocketSharp.MessageEventArgs e)
        {
            // 受け取ったデータの{ と } をそれぞれ二つ重ねる
            var recvData = e.Data.Replace("{", "{{").Replace("}", "}}");

            // WebSocketのメッセージの型
            if (e.IsText)
            {
                // Only text frames are queued, as received; other frame types are dropped.
                lock (mRecvDataList) mRecvDataList.Add(e.Data);
            }


        }

        // WebSocketの接続が切断されたときに呼ばれる
        void OnDisconnectEvent(object sender, WebSocketSharp.CloseEventArgs e)
        {
            // 接続時に呼ばれる処理をリセット
            mOnConnectEvent = () => { };

            // 切断時に呼ばれる処理を実行
            mOnDisconnectEvent.Call();
        }

        void OnError(object sender, WebSocketSharp.ErrorEventArgs e)
        {
            var logText = new System.Text.StringBuilder();

            logText.AppendLine("■WebSocketの通信でエラーが発生しました。");

            logText.AppendLine("・エラー内容：{0}", e.Message);

            // Connection details are added only when the sender is the socket itself.
            if (sender is WebSocketSharp.WebSocket)
            {
                var socket = sender as WebSocketSharp.WebSocket;

                logText.AppendLine("・接続先：{0}", socket.Url);
                logText.AppendLine("・状態　：{0}", socket.ReadyState);

            }

            // Subscribers are told that an error occurred but receive none of the details
            // collected above.
            mOnErrorEvent.Call();
        }




        /// <summary>
        /// レスポンスを削除
        /// 
        /// @NotUse
        /// </summary>
        public void RemoveRecvData()
        {
            lock (mRecvDataList) mRecvDataList.Clear();
        }

        /// <summary>
        /// クリア（通信切断）
        /// </summary>
        public void Clear()
        {
            // Clear disconnects, drops any queued messages, and resets mIsFirstConnect so the next
            // Connect starts a fresh ConnectAsync. It then replaces every event with a no-op,
            // which removes all subscribers.
            this.Disconnect();

            // レスポンスを削除
            RemoveRecvData();

            // 一度目の接続
            mIsFirstConnect = false;

            // 集合削除
            mOnConnectEvent = () => { };
            mOnDisconnectEvent = () => { };
            mOnDispatchEvent = (a) => { };
            mOnErrorEvent = () => { };
        }
    }


    /// <summary>
    /// WebSocket接続を保持させるクラス
    /// </summary>
    public static class WebSocketManager
    {

        /// <summary>WebSocketが切断された時に外部から通知を受け取ります。</summary>
        public static event Action OnDisconnectEvent
        {
            add
            {
                // These accessors forward to mProtocol, so subscribing before Init or after Clear
                // throws NullReferenceException.
                mProtocol.mOnDisconnectEvent += value;
            }
            remove
            {
                mProtocol.mOnDisconnectEvent -= value;
            }

        }

        //ドラフト情報の送受信処理
        //ドラフト開始

        public static event Action<RecvLoginR> Recv_Draft_Bet_Info_Start_Event
        {
            add
            {
                mProtocol.recv_login_r += value;
            }
            remove
            {
                mProtocol.recv_login_r -= value;
            }
        }

        public static event Action<Selsatia.WebSocket.RecvDraftBetInfoNotify> Recv_Draft_Bet_Info_Event
        {
            add
            {
                mProtocol.recv_draft_bet_info_notify += value;
            }
            remove
            {
                mProtocol.recv_draft_bet_info_notify -= value;
            }

        }

        public static event Action<Selsatia.WebSocket.RecvDraftCharaInfoNotify> Recv_Draft_Chara_Info_Event
        {
            add
            {
                mProtocol.recv_draft_chara_info_notify += value;
            }
            remove
            {
                mProtocol.recv_draft_chara_info_notify -= value;
            }

        }

        public static event Action<Selsatia.WebSocket.RecvDraftUpdateInfoNotify> Recv_Draft_Update_Info_Event
        {
            add
            {
                mProtocol.recv_draft_update_info_notify += value;
            }
            remove
            {
                mProtocol.recv_draft_update_info_notify -= value;
            }

        }
        public static event Action<RecvIsExistPrevDraftResultNotify> Recv_Is_Exist_PrevDraft_Result_Event
        {
            add
            {
                mProtocol.recv_is_exist_prev_draft_result_notify += value;
            }
            remove
            {
                mProtocol.recv_is_exist_prev_draft_result_notify -= value;
            }

        }
        #region プロパティ
        // 受信停止
        public static bool IsStop
        {
            // Only Update reads this flag. Clear sets it to true and Init does not reset it, so
            // after Clear, Update does nothing until a caller sets IsStop to false.
            private get;
            set;
        }
        #endregion

        // 初期化処理
        // 通信に使用するクラスオブジェクトが存在していない
        public static void Init(Action onComplete = null)
        {
            // オブジェクトがあったら何もせずにコールバックを処理する
            if (mProtocol != null)
            {
                // Init runs at most once per protocol: if one is already present, it only calls
                // onComplete.
                onComplete.Call();
                return;
            }

			//WebSocket認証サーバーURLの取得 
			int wsIndex = ConfigManager.Instance.PlarformID.ToInt() % ( MngLogInInfo.WebSocketUrlList.Length );
            // The URL is picked by the platform id modulo the list length; with 3 URLs and id 7,
            // the index is 1. An empty list makes the modulo divide by zero and throw.
            ConfigManager.Instance.SetWebSocketUrl( MngLogInInfo.WebSocketUrlList.ElementAtOrDefault( wsIndex , string.Empty ) );

            // URLを格納
			string webSocketUrl = ConfigManager.Instance.WebSocketURL;
			// The protocol is built from the URL read back from ConfigManager after it was set
			// above.
			mProtocol = new WebSocketProtocol(webSocketUrl);

            onComplete.Call();
        }

        /// <summary>
        /// ゲーム起動直後にゲーム開始の為に接続を待つ処理
        /// サーバー側の受付の為　必ず送信する必要がある
        /// </summary>
        public static void Connect(Action onConnect = null)
        {
            // There is no null check, so calling this before Init throws NullReferenceException.
            mProtocol.Connect( onConnect);
        }

        static WebSocketProtocol mProtocol;

        // 受信動作
        public static void Update()
        {
            // Skips the update when there is no protocol yet or when reception is stopped.
            if (mProtocol == null)
            {
                return;
            }

            if (IsStop)
            {
                return;
            }

            mProtocol.Update();
        }

        // 切断
        public static void Disconnect()
        {
            if (mProtocol == null)
            {
                return;
            }
            mProtocol.Disconnect();
        }

        //サーバーと接続する処理
        public static void send_draft_bet_info_start()
        {
             // Sends login with the current session id; like SendPing, it needs Init to have run
             // first.
             mProtocol.send_login(Protocol.Sync.getSessionID());
        }

        //生存確認
        public static void SendPing()
        {
            mProtocol.send_ping("1");
        }

        // リクエスト、レスポンスを削除
        public static void RemoveRecvData()
        {
            if (mProtocol == null)
            {
                return;
            }
            mProtocol.RemoveRecvData();
        }

        public static void Clear()
        {
            if (mProtocol != null)
            {

                // Disconnects, clears the protocol's state and drops it, so the next Init creates
                // a new protocol with the current URL.
                mProtocol.Disconnect();
                mProtocol.Clear();
                mProtocol = null;
            }
            IsStop = true;

        }
    }
}
