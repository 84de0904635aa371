/*
 * Keeps a client-side list of deposited players, capped at 100, and keeps it in step with the
 * server. RegisterNotify hooks two push notifications that add or update entries by ID through
 * UpdateList. The sell and contract senders send player IDs, and when a reply's result code is
 * SUCCESS they drop those IDs from the list through RemoveList before running the caller's
 * callback. IsLimit, FreeCount and IsOver all compare the same list count against the cap.
 * DepotMemberDataWithMst wraps one record with its character master row, while the managed list
 * itself holds Users.MemberDataWithMst entries.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;

namespace Selsatia.Common
{
    /// <summary>
    /// 選手預り情報
    /// </summary>
    public sealed class DepotMemberDataWithMst
    {
        private readonly DepotMemberData mData;
        private readonly ClNewCharacterMst mMst;

        /// <summary>
        /// constructor
        /// </summary>
        public DepotMemberDataWithMst(DepotMemberData data)
        {
            mData = data;
            // The master row is looked up once here from card_id and kept for the life of the
            // object.
            mMst = ClNewCharacterTable.Find(data.card_id);
        }

        /// <summary>
        /// 預り選手ID
        /// </summary>
        public ulong DepotMembetId
        {
            get { return mData.depot_member_id; }
        }

        /// <summary>
        /// ユーザーID
        /// </summary>
        public uint UserId
        {
            get { return mData.user_id; }
        }

        /// <summary>
        /// カードID
        /// </summary>
        public uint CardId
        {
            get { return mData.card_id; }
        }

        /// <summary>
        /// 契約期間
        /// </summary>
        public byte ContractPeriod
        {
            get { return mData.contract_period; }
        }

        /// <summary>
        /// 選手マスタ
        /// </summary>
        public ClNewCharacterMst Mst
        {
            get { return mMst; }
        }
    }

    /// <summary>
    /// 選手預り情報の管理
    /// </summary>
    public static class MngDepotMemberData
    {
        /// <summary>
        /// Cap shared by IsLimit, FreeCount and IsOver.
        /// </summary>
        private const int MAX_LIMIT_COUNT = 100;

        /// <summary>
        /// Lets RegisterNotify attach its handlers only once; nothing resets it, and Init leaves it
        /// as is.
        /// </summary>
        private static bool mIsRegisterEvent;

        /// <summary>
        /// Shared list; the List property hands out this same instance, so changes a caller makes
        /// through it change the managed state.
        /// </summary>
        private static readonly List<Users.MemberDataWithMst> mList = new List<Users.MemberDataWithMst>();

        public static IList<Users.MemberDataWithMst> List
        {
            get { return mList; }
        }

        public static bool IsLimit
        {
            // True once the list holds 100 or more entries.
            get { return MAX_LIMIT_COUNT <= mList.Count; }
        }

        public static int FreeCount
        {
            // Clamped at 0 because UpdateList adds entries without checking the cap, so the list
            // can grow past 100; e.g. 97 entries gives 3 and 103 gives 0.
            get { return System.Math.Max(0, MAX_LIMIT_COUNT - mList.Count); }
        }

        public static void Init()
        {
            // Clears the entries only; handlers attached by RegisterNotify stay attached.
            mList.Clear();
        }

        public static void Remove(System.Predicate<Users.MemberDataWithMst> match)
        {
            mList.RemoveAll(match);
        }

        #region プロトコル送受信

        /// <summary>
        /// 通知を有効にする
        /// </summary>
        public static void RegisterNotify()
        {
            // Without this check a second call would add each handler again, and every
            // notification would then be processed twice.
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;

            Protocol.Recv_depot_member_data_list_notify_completed += OnRecvDepotMemberDataListNotify;
            Protocol.Recv_add_depot_member_data_list_notify_completed += OnRecvAddDepotMemberDataListNotify;
        }

        /// <summary>
        /// 預り入れ時の通知
        /// </summary>
        static void OnRecvDepotMemberDataListNotify(RecvDepotMemberDataListNotify param)
        {
            UpdateList(param.depot_member_data);
        }

        /// <summary>
        /// 預り入れ時の通知
        /// </summary>
        static void OnRecvAddDepotMemberDataListNotify(RecvAddDepotMemberDataListNotify param)
        {
            UpdateList(param.depot_member_data);
        }

        /// <summary>
        /// 預けている選手リストを更新する
        /// </summary>
        static void UpdateList(params DepotMemberData[] list)
        {
            // A null or empty payload changes nothing.
            if (list.IsNullOrEmpty())
            {
                return;
            }
            foreach (DepotMemberData i in list)
            {
                // 預けている選手リストにデータがあった場合は置き換える。無ければ、預り選手リストに新しく追加する
                Users.MemberDataWithMst data = mList.Find(c => c.MemberID == i.depot_member_id);
                if (data == null)
                {
                    mList.Add(new Users.MemberDataWithMst(i));
                }
                else
                {
                    data.Set(i);
                }
            }
        }

        /// <summary>
        /// 預けている選手リストの引数の情報にマッチする選手リストを削除する
        /// </summary>
        static void RemoveList(params ulong[] depotMemberIdList)
        {
            // Only the shown senders call this, and only after a SUCCESS reply; entries whose
            // MemberID is among the sent IDs are removed.
            mList.RemoveAll(c => c.MemberID.ContainsAny(depotMemberIdList));
        }

        /// <summary>
        /// 預かり選手一括売却
        /// </summary>
        /// <param name="onCompleted"></param>
        public static void SendSellDepotMemberAll(System.Action onCompleted = null)
        {
            // IDs are copied to an array first, so the request is fixed before any reply removes
            // entries; the result code is dropped before the caller's callback runs.
            ulong[] depotMemberIdList = mList.Select(c => c.MemberID).ToArray();
            SendSellDepotMember(depotMemberIdList, _ => onCompleted.Call());
        }

        /// <summary>
        /// 預かり選手売却
        /// </summary>
        public static void SendSellDepotMember(ulong depotMemberId, System.Action<RESULT_CODE> onCompleted = null)
        {
            SendSellDepotMember(new[] { depotMemberId }, onCompleted);
        }

        /// <summary>
        /// 預かり選手売却
        /// </summary>
        public static void SendSellDepotMember(ulong[] depotMemberIdList, System.Action<RESULT_CODE> onCompleted = null)
        {
            GameClientProtocol client = Protocol.Sync;
            // The one-shot reply handler is attached before the request goes out and captures
            // depotMemberIdList, so removal uses exactly the IDs that were sent rather than
            // whatever the list holds when the reply arrives.
            client.Recv_sell_depot_member_r_completed_once += (param) =>
            {
                RESULT_CODE code = param.ResultCode;

                // OKだった場合は受け取ったIDに合致するデータをリストから削除する
                if (code == RESULT_CODE.SUCCESS)
                {
                    RemoveList(depotMemberIdList);
                }

                onCompleted.Call(code);
            };
            client.send_sell_depot_member(depotMemberIdList);
        }

        /// <summary>
        /// 預かり選手一括契約
        /// </summary>
        /// <param name="onCompleted"></param>
        public static void SendContractDepotMemberAllIgnoreResultCode(System.Action onCompleted = null)
        {
            SendContractDepotMemberAll(_ => onCompleted.Call());
        }

        /// <summary>
        /// 預かり選手一括契約
        /// </summary>
        /// <param name="onCompleted"></param>
        public static void SendContractDepotMemberAll(System.Action<RESULT_CODE> onCompleted = null)
        {
            // 予り選手IDのリストを作る
            ulong[] depotMemberIdList = mList.Select(c => c.MemberID).ToArray();

            // 予り選手一人単位で契約する。
            // プロトコルが複数回送信されるためMultitTaskを使用し、処理開始が一度になるようにする
            MultiTask multiTask = new MultiTask();
            // One task per ID, each sending a single-ID contract request; a task ends when its
            // reply comes back, whatever that reply's result code is.
            depotMemberIdList.ForEach(c => multiTask.Add(onEnded => SendContractDepotMember(c, _ => onEnded.Call())));
            // Reports SUCCESS once all tasks have ended, regardless of their individual codes; a
            // failed contract shows only as an entry still left in the list, since only successful
            // replies reach RemoveList.
            multiTask.Play(() => onCompleted.Call(RESULT_CODE.SUCCESS));
        }

        /// <summary>
        /// 預かり選手契約
        /// </summary>
        public static void SendContractDepotMember(ulong depotMemberId, System.Action<RESULT_CODE> onCompleted = null)
        {
            SendContractDepotMember(new[] { depotMemberId }, onCompleted);
        }

        /// <summary>
        /// 預かり選手契約
        /// </summary>
        public static void SendContractDepotMember(ulong[] depotMemberIdList, System.Action<RESULT_CODE> onCompleted = null)
        {
            GameClientProtocol client = Protocol.Sync;
            // Same pattern as the sell request: one-shot handler first, removal only on SUCCESS,
            // then the callback with the code.
            client.Recv_contract_depot_member_r_completed_once += (param) =>
            {
                RESULT_CODE code = param.ResultCode;

                // OKだった場合は受け取ったIDに合致するデータをリストから削除する
                if (code == RESULT_CODE.SUCCESS)
                {
                    RemoveList(depotMemberIdList);
                }

                onCompleted.Call(code);
            };
            client.send_contract_depot_member(depotMemberIdList);
        }

        /// <summary>
        /// 預かり選手フラグ更新
        /// ※使用したらRemoveメソッドを使ってリストから削除する
        /// </summary>
        public static void SendUpdateDepotMemberNewFlag(IList<Users.MemberDataWithMst> list, System.Action onCompleted = null)
        {
            ulong[] depotMemberIdList = list.Select(c => c.MemberID).ToArray();
            GameClientProtocol client = Protocol.Sync;
            // The callback gets no result code, and the managed list is not touched here.
            client.Recv_update_depot_member_new_flag_r_completed_once += (param) => onCompleted.Call();
            client.send_update_depot_member_new_flag(depotMemberIdList);
        }

        public static bool IsOver(int count)
        {
            // True when adding count entries would pass the cap: with 95 held, count 5 gives 100
            // (false) and count 6 gives 101 (true).
            return MAX_LIMIT_COUNT < mList.Count + count;
        }

        public static bool IsOver(long count)
        {
            // Narrowing cast; in an unchecked context a value outside int range keeps only its low
            // 32 bits before the comparison.
            return IsOver((int)count);
        }

        public static bool IsOver(uint count)
        {
            // Same narrowing as the long overload, so a uint above int.MaxValue turns negative
            // before the comparison.
            return IsOver((int)count);
        }
        #endregion
    }
}
