/*
 * Keeps a static cache of draft characters and their per-team bet data, fed by WebSocket
 * notifications. Init subscribes the handlers and connects. The first start response clears and
 * rebuilds the bet table, merges the characters, and fires the completion callback once. Later bet
 * or character notifications patch the cache and raise the data-updated callback. Bet records are
 * keyed by character idx in a dictionary and flattened into an array, which each
 * DraftListMemberData filters for its own idx. GetDraftMemberData sorts the shared list in place
 * before copying it, and Dispose unsubscribes and clears the callbacks and members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.WebSocket;
using SydeRel;
using LordaNia;
using RecvIsExistPrevDraftResultNotify = Selsatia.WebSocket.RecvIsExistPrevDraftResultNotify;
using RecvLoginR = Selsatia.WebSocket.RecvLoginR;

namespace Selsatia.Scenes.DraftList
{
    public static class DraftListDataManager
    {
        /// <summary>
        /// Completion callback from Init. It is reset to a no-op after the first start response, so
        /// a later start response after a reconnect does not run it again.
        /// </summary>
        private static Action mLogined = () => { };
        private static Action mOnDataUpdated = () => { };

        /// <summary>
        /// Merged member list. Entries are updated in place by idx and are only removed by Dispose,
        /// while Sort reorders the list in place.
        /// </summary>
        private static List<DraftListMemberData> mDraftMemeberDataCollection = new List<DraftListMemberData>();

        /// <summary>
        /// Flattened copy of mBetDataCollection's source dictionary, rebuilt after every bet merge.
        /// Members filter this array rather than the notification payload.
        /// </summary>
        private static NewDraftCharaBetData[] mBetDataCollection = new NewDraftCharaBetData[0];
        /// <summary>
        /// One bet record per character idx. A later record with the same idx replaces the earlier
        /// one, so a partial bet notification patches the table instead of replacing it.
        /// </summary>
        private static Dictionary<byte, NewDraftCharaBetData> mBetDataDictionary = new Dictionary<byte, NewDraftCharaBetData>();

        /// <summary>
        /// ドラフト前一覧が存在するフラグ
        /// </summary>
        public static bool IsExistPrevDraft { get; private set; }

        /// <summary>
        /// The sort persists in the shared list until the next call. ToArray then hands the caller
        /// a new array rather than the cached list.
        /// </summary>
        public static DraftListMemberData[] GetDraftMemberData(DraftListSortType sortType)
        {
            Sort(sortType);

            return mDraftMemeberDataCollection.ToArray();
        }

        public static void Init(Action onDataUpdated, Action onCompleted)
        {
            // ConnectWebSocket is also the disconnect handler, so every drop calls Connect again
            // with the bet-info start request.
            WebSocketManager.OnDisconnectEvent += ConnectWebSocket;
            WebSocketManager.Recv_Draft_Bet_Info_Start_Event += RecvBetInfoWebSocketStart;
            WebSocketManager.Recv_Draft_Bet_Info_Event += RecvBetInfoWebSocket;
            WebSocketManager.Recv_Draft_Chara_Info_Event += RecvCharaDataListWebsocket;
            WebSocketManager.Recv_Is_Exist_PrevDraft_Result_Event += RecvIsExistPrevDraft;

            // Stored before ConnectWebSocket so both callbacks are in place when the receive
            // handlers run.
            mLogined = onCompleted;
            mOnDataUpdated = onDataUpdated;
            ConnectWebSocket();
        }

        public static void Dispose()
        {
            WebSocketManager.OnDisconnectEvent -= ConnectWebSocket;
            WebSocketManager.Recv_Draft_Bet_Info_Start_Event -= RecvBetInfoWebSocketStart;
            WebSocketManager.Recv_Draft_Bet_Info_Event -= RecvBetInfoWebSocket;
            WebSocketManager.Recv_Draft_Chara_Info_Event -= RecvCharaDataListWebsocket;
            WebSocketManager.Recv_Is_Exist_PrevDraft_Result_Event -= RecvIsExistPrevDraft;

            mOnDataUpdated = () => { };
            mLogined = () => { };
            // Only members are cleared here. mBetDataDictionary is emptied at the next start
            // response, and IsExistPrevDraft keeps its last value.
            mDraftMemeberDataCollection.Clear();
        }

        private static void SetDraftMemberData(NewDraftCharaData[] charaDataCollection, NewDraftCharaBetData[] betDataCollection)
        {
            // For each incoming character, Exists stops at the first member whose Update matches
            // the idx, so the predicate itself overwrites that member. An unmatched idx appends a
            // new member built from the cached mBetDataCollection. Example: members idx 3 and 5
            // with incoming 5 and 7 update the second member and append a third.
            charaDataCollection.ForEach(charaData =>
            {
                var exists = mDraftMemeberDataCollection.Exists(memberData => memberData.Update(charaData));

                if (exists == false)
                {
                    mDraftMemeberDataCollection.Add(new DraftListMemberData(charaData, mBetDataCollection));
                }
            });
        }

        /// <summary>
        /// BetDataを更新します
        /// </summary>
        private static void UpdateDraftBetData(NewDraftCharaBetData[] betDataCollection)
        {
            // Merging first means every member then re-filters an array holding both old and new
            // records.
            SetBetDataCollection(betDataCollection);

            // Every member re-derives its bets and gets IsUpdate set, not only those named in the
            // payload.
            mDraftMemeberDataCollection.ForEach(memberData => memberData.Update(mBetDataCollection));

            mOnDataUpdated.Call();
        }

        private static void UpdateDraftMember(NewDraftCharaData[] charaDataCollection)
        {
            // Character notifications leave bet data untouched. Newly added members pick up the
            // bets already cached.
            SetDraftMemberData(charaDataCollection, mBetDataCollection);

            mOnDataUpdated.Call();
        }

        /// <summary>
        /// Betデータを更新します。<br/>
        /// 指定したデータの情報で更新を行います
        /// </summary>
        private static void SetBetDataCollection(NewDraftCharaBetData[] betDataCollection)
        {
            betDataCollection.ForEach(betData =>
            {
                // The indexer inserts or overwrites, so when an idx appears twice in one payload,
                // the last record wins.
                mBetDataDictionary[betData.idx] = betData;
            });

            // Dictionary enumeration order is not defined, so this array's order carries no
            // meaning. Consumers select records by idx.
            mBetDataCollection = (from keyValue in mBetDataDictionary
                                   select keyValue.Value).ToArray();
        }

        /// <summary>
        /// 見たキャラ一覧を送信します。
        /// </summary>
        public static void SendSeeCharaList()
        {
            // Uses the server flag CharaData.is_new, so members whose IsNew was cleared by Read
            // are still reported.
            var seeIdxCollection = (from member in mDraftMemeberDataCollection
                                    where member.CharaData.is_new != 0
                                    select member.CharaData.idx).ToArray();

            // Nothing is sent when no member is still marked new.
            if (seeIdxCollection.IsNotNullOrEmpty())
            {
                Protocol.Async.send_set_draft_seen_list(seeIdxCollection);
            }
        }

        private static void ConnectWebSocket()
        {
            WebSocketManager.Connect(WebSocketManager.send_draft_bet_info_start);
        }

        private static void RecvBetInfoWebSocketStart(RecvLoginR data)
        {
            // Cleared before merging, so records for characters missing from this full snapshot do
            // not survive a reconnect.
            mBetDataDictionary.Clear();
            SetBetDataCollection(data.draft_chara_bet_data_list);
            SetDraftMemberData(data.draft_chara_data_list, mBetDataCollection);
            // Members matched in SetDraftMemberData only had their CharaData replaced, so this
            // pass refreshes bets for all of them and marks each IsUpdate.
            mDraftMemeberDataCollection.ForEach(memberData => memberData.Update(mBetDataCollection));

            // Unlike the incremental handlers, this path calls mLogined instead of mOnDataUpdated,
            // then disarms it.
            mLogined.Call();

            mLogined = () => { };
        }

        private static void RecvBetInfoWebSocket(RecvDraftBetInfoNotify data)
        {
            UpdateDraftBetData(data.draft_bet_data_list);
        }

        private static void RecvCharaDataListWebsocket(RecvDraftCharaInfoNotify data)
        {
            UpdateDraftMember(data.draft_chara_data_list);
        }

        private static void RecvIsExistPrevDraft(RecvIsExistPrevDraftResultNotify data)
        {
            IsExistPrevDraft = data.is_exist_prev_data != 0;
        }

        private static void Sort(DraftListSortType sortType)
        {
            var comparer = new NaturalComparer();

            // Sorts higher Rare first, then by HuriganaName in natural order. Example: lhs Rare 5
            // and rhs Rare 3 give 3 - 5 = -2, so the rare-5 member comes first.
            Comparison<DraftListMemberData> rarityCompare = (lhs, rhs) =>
            {
                if (lhs.CharaMst.Rare != rhs.CharaMst.Rare)
                {
                    return (int)rhs.CharaMst.Rare - (int)lhs.CharaMst.Rare;
                }

                return comparer.Compare(lhs.CharaMst.HuriganaName, rhs.CharaMst.HuriganaName);
            };

            Comparison<DraftListMemberData> compare = null;

            switch (sortType)
            {
                case DraftListSortType.Discover:
                    // Sorts the newest start_time first by negating CompareTo, with equal times
                    // falling back to rarity. Each comparison parses both strings again.
                    compare = (lhs, rhs) =>
                    {
                        var lhsTime = DateTime.Parse(lhs.CharaData.start_time);
                        var rhsTime = DateTime.Parse(rhs.CharaData.start_time);
                        var result = lhsTime.CompareTo(rhsTime);

                        return result == 0 ? rarityCompare(lhs, rhs) : -result;
                    };
                    break;
                case DraftListSortType.Rarity:
                    compare = rarityCompare;
                    break;
                case DraftListSortType.Name:
                    compare = (lhs, rhs) => comparer.Compare(lhs.CharaMst.HuriganaName, rhs.CharaMst.HuriganaName);
                    break;
                case DraftListSortType.Position:
                    compare = (lhs, rhs) =>
                    {
                        if (lhs.CharaMst.TopPosition != rhs.CharaMst.TopPosition)
                        {
                            // Sorts ascending by TopPosition as int, with rarity breaking ties.
                            return (int)lhs.CharaMst.TopPosition - (int)rhs.CharaMst.TopPosition;
                        }

                        return rarityCompare(lhs, rhs);
                    };
                    break;
                case DraftListSortType.MaxBet:
                    compare = (lhs, rhs) =>
                    {
                        if (lhs.MaxBetValue != rhs.MaxBetValue)
                        {
                            // Returns explicit 1 or -1 so the uint values are never subtracted,
                            // giving descending order.
                            return lhs.MaxBetValue < rhs.MaxBetValue ? 1 : -1;
                        }

                        return rarityCompare(lhs, rhs);
                    };
                    break;
                case DraftListSortType.MyBet:
                    compare = (lhs, rhs) =>
                        {
                            if (lhs.MyBetData.point != rhs.MyBetData.point)
                            {
                                return lhs.MyBetData.point < rhs.MyBetData.point ? 1 : -1;
                            }

                            return rarityCompare(lhs, rhs);
                        };
                    break;
                case DraftListSortType.GetPercent:
                    compare = (lhs, rhs) =>
                    {
                        // Sums as long so many uint points cannot overflow. A zero total gives a
                        // share of 0 instead of a division. Example: 30 of 120 is 0.25, which
                        // sorts above 0.1.
                        var lhsBetSum = lhs.BetDataCollection.Sum(betData => (long)betData.point);
                        var rhsBetSum = rhs.BetDataCollection.Sum(betData => (long)betData.point);

                        var lhsValue = lhsBetSum == 0 ? 0 : (float)lhs.MyBetData.point / lhsBetSum;
                        var rhsValue = rhsBetSum == 0 ? 0 : (float)rhs.MyBetData.point / rhsBetSum;

                        if (lhsValue != rhsValue)
                        {
                            return lhsValue < rhsValue ? 1 : -1;
                        }

                        return rarityCompare(lhs, rhs);
                    };
                    break;
                case DraftListSortType.BetRank:
                    compare = (lhs, rhs) =>
                    {
                        // Members where the player has no points sort last, and two such members
                        // fall back to rarity.
                        if (lhs.MyBetData.point == 0 && rhs.MyBetData.point == 0)
                        {
                            return rarityCompare(lhs, rhs);
                        }

                        if (lhs.MyBetData.point == 0)
                        {
                            return 1;
                        }

                        if (rhs.MyBetData.point == 0)
                        {
                            return -1;
                        }

                        // SetupRank(0) rewrites draft_rank on every bet record of both members
                        // during the comparison. MyBetData is one of those records, so lower
                        // current ranks sort first.
                        lhs.SetupRank(0);
                        rhs.SetupRank(0);

                        if (lhs.MyBetData.draft_rank != rhs.MyBetData.draft_rank)
                        {
                            return lhs.MyBetData.draft_rank - rhs.MyBetData.draft_rank;
                        }

                        return rarityCompare(lhs, rhs);
                    };
                    break;
            }

            mDraftMemeberDataCollection.Sort(compare);
        }
    }
}
