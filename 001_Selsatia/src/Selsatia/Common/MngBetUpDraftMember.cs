/*
 * Keeps static, shared state for draft betting: the draft year, the draft members received, the
 * members added after the first batch, and the members the current player has bet on. ConnectStart
 * subscribes two WebSocket handlers and then connects. Once connected, a bet-info start request is
 * sent. Incoming notifications feed OnRecvDraftMemberData, which fills the member lists and seeds
 * a rank table per idx. OnRecvDraftBetData reads and updates that table. Disconnect removes both
 * handlers before closing the connection.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Users;
using LordaNia;
using Selsatia.WebSocket;
using SydeRel;

namespace Selsatia.Common
{
    public static class MngBetUpDraftMember
    {
        private static uint mYear = 0;
        public static uint Year { get { return mYear; } }
        
        private static List<NewDraftCharaData> mDraftMemberList = new List<NewDraftCharaData>();
        public static List<NewDraftCharaData> DraftMemberList { get { return mDraftMemberList; } }
        /// <summary>
        /// Appended in step with mDraftMemberList, so both lists share indices; each entry is built
        /// from the member's card_id.
        /// </summary>
        private static List<MemberDataWithMst> mDraftMemberDataWithMstList = new List<MemberDataWithMst>();
        public static List<MemberDataWithMst> DraftMemberDataWithList { get { return mDraftMemberDataWithMstList; } }
        /// <summary>
        /// Members that arrived after the first batch of the current year; Clear empties it without
        /// dropping the members themselves.
        /// </summary>
        private static List<NewDraftCharaData> mAddDraftMemberList = new List<NewDraftCharaData>();
        public static List<NewDraftCharaData> AddDraftMemberList { get { return mAddDraftMemberList; } }

        private static List<byte> mBetDraftMemberList = new List<byte>();
        public static List<NewDraftCharaData> BetDraftMemberList
        {
            get
            {
                // Rebuilt as a new list on every read, in mDraftMemberList order, keeping only
                // members whose idx is in mBetDraftMemberList.
                return mDraftMemberList.Where(c => mBetDraftMemberList.Any(idx => c.idx == idx)).ToList();
            }
        }

        /// <summary>
        /// Last draft_rank seen for the current player per member idx; 255 is written when the
        /// member first arrives and serves as the starting value.
        /// </summary>
        private static Dictionary<uint, byte> mBetRankTable = new Dictionary<uint, byte>();

        /// <summary>
        /// 戦力データ
        /// </summary>
        private static MemberDataWithMst mTarget = null;
        public static MemberDataWithMst Target { get { return mTarget; } }

        /// <summary>初期化</summary>
        public static void Init()
        {
            mYear = 0;
            mTarget = null;
            mDraftMemberList.Clear();
            mDraftMemberDataWithMstList.Clear();
            mAddDraftMemberList.Clear();
            mBetDraftMemberList.Clear();
            mBetRankTable.Clear();
        }

        /// <summary>クリア</summary>
        public static void Clear()
        {
            // Unlike Init, keeps the year, the member lists and the rank table, so only the
            // target, added members and bet list are reset.
            mTarget = null;
            mAddDraftMemberList.Clear();
            mBetDraftMemberList.Clear();
        }
        
        /// <summary>戦力データ設定</summary>
        public static void Set(MemberDataWithMst data)
        {
            // Only the first data is kept; later calls are ignored until Clear or Init sets
            // mTarget back to null.
            if (mTarget != null)
            {
                return;
            }
            
            mTarget = data;
        }

        #region WebSocket
        /// <summary>WebSocket接続開始</summary>
        public static void ConnectStart()
        {
            // イベント登録
            WebSocketManager.Recv_Draft_Chara_Info_Event += OnRecvDraftMemberData;
            WebSocketManager.Recv_Draft_Bet_Info_Event += OnRecvDraftBetData;

            Connect();
        }

        // 外部用接続関数
        public static void Connect()
        {
            WebSocketManager.Connect(() =>
            {
                // Runs once the connection is up: clears the stop flag, then asks the server to
                // start sending draft bet info.
                WebSocketManager.IsStop = false;
                WebSocketManager.send_draft_bet_info_start();
            });
        }

        /// <summary>WebSocket切断</summary>
        public static void Disconnect()
        {
            // イベント解除
            WebSocketManager.Recv_Draft_Chara_Info_Event -= OnRecvDraftMemberData;
            WebSocketManager.Recv_Draft_Bet_Info_Event -= OnRecvDraftBetData;
            WebSocketManager.Disconnect();
            WebSocketManager.RemoveRecvData();
        }

        /// <summary>ドラフト参戦選手受信処理</summary>
        private static void OnRecvDraftMemberData(RecvDraftCharaInfoNotify param)
        {
            uint year = param.year;

            // 年度の変更検知
            bool isChange = mYear != year;
            if (isChange)
            {
                // A new year discards all earlier members, bets, ranks and the target before the
                // new batch is stored.
                Init();
            }

            mYear = year;

            // 送られてきている選手分ループ
            param.draft_chara_data_list.ForEach(draftMemberData =>
            {
                // リストにすでに同じテーブルのデータがあった場合処理をまたない
                bool isContain = mDraftMemberList.Any(c => c.idx == draftMemberData.idx);
                if (isContain)
                {
                    return;
                }

                mDraftMemberList.Add(draftMemberData);
                mDraftMemberDataWithMstList.Add(new MemberDataWithMst((int)draftMemberData.card_id));

                // 年度変更時は追加分リストに入れない
                if (!isChange)
                {
                    mAddDraftMemberList.Add(draftMemberData);
                }
                mBetRankTable.SafeAdd((uint)draftMemberData.idx, (byte)255);
            });
        }

        /// <summary>ドラフト選手ベット情報受信処理</summary>
        private static void OnRecvDraftBetData(RecvDraftBetInfoNotify param)
        {
            param.draft_bet_data_list.ForEach(data =>
            {
                // データまたはチームベットデータが無い場合は処理しない
                if (data == null || data.team_bet_data.IsNullOrEmpty())
                {
                    return;
                }
                
                // チームベットデータから自分の情報を探し、無ければ強制終了
                NewTeamBetData bet = data.team_bet_data.FirstOrDefault(c => c.user_idx == MngPlayerInfo.Idx);
                if (bet == null)
                {
                    return;
                }

                // IDX取得
                byte idx = data.idx;
                // Bets for members this client has not received are ignored.
                if (!mBetRankTable.ContainsKey(idx))
                {
                    return;
                }

                // ドラフト情報更新
                if (mBetRankTable[idx] < bet.draft_rank && !mBetDraftMemberList.Any(c => c == idx))
                {
                    mBetDraftMemberList.Add(idx);
                }
                
                // Written even when nothing was added, so the next comparison uses the latest
                // rank.
                mBetRankTable[idx] = bet.draft_rank;
            });
        }
        #endregion

        /// <summary>定期処理</summary>
        public static void Update()
        {
            // Only forwards to WebSocketManager.Update; this class keeps no timing state of its
            // own.
            WebSocketManager.Update();
        }
    }
}
