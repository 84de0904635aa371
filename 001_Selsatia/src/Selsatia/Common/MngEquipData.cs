/*
 * Keeps the player's equipment in a static list with a cap of 100 items. Notify handlers and the
 * results of wear and sell requests keep it in step with the server. RegisterNotify attaches the
 * three notify handlers once, and each of them merges records by unique id through UpdateList. The
 * send methods issue requests on Protocol.Sync and change the local list only when the reply
 * reports success.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
    /// <summary>
    /// 装備データマネージャー
    /// </summary>
    public static class MngEquipData
    {
        static bool mIsRegisterEvent = false;
        static readonly List<EquipDataWithMst> mList = new List<EquipDataWithMst>();
        /// <summary>
        /// Returns mList itself rather than a copy, so callers see additions and removals as they
        /// happen.
        /// </summary>
        public static System.Collections.Generic.IList<EquipDataWithMst> List { get { return mList; } }

        public static bool IsLimit
        {
            get { return 100 <= mList.Count; }
        }
        public static int FreeCount
        {
            // Never negative: 97 items give 3, and 105 give 0.
            get { return System.Math.Max(0, 100 - mList.Count); }
        }

        public static void Init()
        {
            mList.Clear();
        }

        public static void RegisterNotify()
        {
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;

            Protocol.Recv_get_equip_list_notify_completed += OnRecvGetEquipListNotify;
            Protocol.Recv_add_equip_notify_completed += OnRecvAddEquipNotify;
            Protocol.Recv_equip_data_notify_completed += OnRecvEquipData;
        }


        static void OnRecvGetEquipListNotify(RecvGetEquipListNotify param)
        {
            UpdateList(param.equip_data_list);
        }
        static void OnRecvAddEquipNotify(RecvAddEquipNotify param)
        {
            UpdateList(param.equip_data);
        }
        static void OnRecvEquipData(RecvEquipDataNotify param)
        {
            UpdateList(param.equip_data);
        }

        /// <summary>
        /// params lets the add and update notifies pass a single record, and the list notify an
        /// array, through the same path.
        /// </summary>
        static void UpdateList(params LordaNia.EquipData[] list)
        {
            if (list.IsNullOrEmpty())
            {
                return;
            }

            foreach (var c in list)
            {
                // Merges by unique id. A known id refreshes the existing wrapper in place through
                // Set, so references held elsewhere see the new data; an unknown id is appended.
                var find = mList.Find(d => d.EquipUniqueId == c.equip_unique_id);

                if (find == null)
                {
                    mList.Add(new EquipDataWithMst(c));
                }
                else
                {
                    find.Set(c);
                }
            }
        }

        public static void SendGetEquipList(System.Action onCompleted = null)
        {
            var proto = Protocol.Sync;
            proto.Recv_get_equip_list_r_completed_once += (param) =>
            {
                onCompleted.Call();
            };
            proto.send_get_equip_list();
        }


        /// <summary>
        /// 装備を着用
        /// </summary>
        /// <param name="memberData">着用するメンバー</param>
        /// <param name="equipData">着用する装備</param>
        /// <param name="onCompleted">コールバック</param>
        public static void SendWearEquip(MemberDataWithMst memberData, EquipDataWithMst equipData, System.Action<RESULT_CODE> onCompleted = null)
        {
            // 変更前のデータを取得
            var prevEquipData = memberData.EquipList.Find(c => c.EquipmentType == equipData.EquipmentType);

            var proto = Protocol.Sync;
            proto.Recv_wear_equip_r_completed_once += (param) =>
            {
                var resultCode = param.ResultCode;

                // 装備が変更された場合は、変更前を削除
                if (resultCode == RESULT_CODE.SUCCESS)
                {
                    // On success, the item previously worn in that slot is dropped from the local
                    // list. When the member wore nothing of that type, prevEquipData is null and
                    // Remove does nothing.
                    mList.Remove(prevEquipData);
                }

                onCompleted.Call(resultCode);
            };

            proto.send_wear_equip(memberData.MemberID, equipData.EquipUniqueId);
        }


        /// <summary>
        /// すべての装備を売却
        /// </summary>
        /// <param name="onCompleted"></param>
        public static void SendSellEquipAll(System.Action onCompleted = null)
        {
            MultiTask mt = new MultiTask();

            // Copied to an array first, because each successful sell removes items from mList
            // while the tasks run.
            var equipList = mList.Where(c => c.IsNotEquipping).ToArray();
            equipList.ForEach(c =>
               {
                   mt.Add(onEnded =>
                   {
                       // The result code is ignored, so a failed sell still lets the batch reach
                       // onCompleted.
                       SendSellEquip(c, _ =>
                       {
                           onEnded();
                       });
                   });
               });

            mt.Play(onCompleted);
        }

        /// <summary>
        /// 装備を売却
        /// </summary>
        /// <param name="equipData"></param>
        /// <param name="onCompleted"></param>
        public static void SendSellEquip(EquipDataWithMst equipData, System.Action<RESULT_CODE> onCompleted = null)
        {
            ulong[] sell_id_list = new[] { equipData.EquipUniqueId };

            var proto = Protocol.Sync;
            proto.Recv_sell_equip_r_completed_once += (param) =>
            {
                var resultCode = param.ResultCode;

                if (resultCode == RESULT_CODE.SUCCESS)
                {
                    // HaveCount goes from 1 to 0, so IsHave turns false and the RemoveAll below
                    // drops this item.
                    equipData.Sell(1);

                    mList.RemoveAll(c => c.IsHave == false);
                }

                onCompleted.Call(resultCode);
            };

            proto.send_sell_equip(sell_id_list);
        }

        /// <summary>
        /// 指定の個数が所持上限を超えるか判定する
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public static bool IsOver(uint count)
        {
            // 現在の所持数と加算したい個数が上限を超えてるか?
            return (100 < mList.Count + count);
        }
        /// <summary>
        /// Casts to uint and applies the same check as the uint overload. With 98 items, adding 2
        /// stays at the cap of 100, while adding 3 exceeds it.
        /// </summary>
        public static bool IsOver(long count)
        {
            return IsOver((uint)count);
        }
    }
}
