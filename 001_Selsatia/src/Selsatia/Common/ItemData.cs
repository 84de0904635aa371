/*
 * Joins each item record from the server with its master row from ClItemTable, and derives from
 * the pair the display, ownership, stack limit and use rules of the item. MngItemData keeps these
 * wrappers in one static list keyed by item unique id: the notify handlers that RegisterNotify
 * subscribes either add a wrapper for an unknown id or overwrite the stack count of a known one.
 * Its send methods issue requests through Protocol.Sync and change local counts only when the
 * reply arrives, and a sell reply also drops every wrapper whose count has reached zero.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
namespace Selsatia.Common
{
    public static class ItemCategoryTypeExtensions
    {
        /// <summary>
        /// Maps an item category to its icon sprite in the common UI atlas; any category not listed
        /// gives an empty string.
        /// </summary>
        public static string GetSpriteName(this ItemCategoryType self)
        {
            switch (self)
            {
                case ItemCategoryType.DRINK:
                    return AtlasConst.CommonUI.item_category_drink;
                case ItemCategoryType.SUGOROKU:
                    return AtlasConst.CommonUI.item_category_training;
                case ItemCategoryType.EQUIP:
                    return AtlasConst.CommonUI.item_category_equipment;
                case ItemCategoryType.OTHER:
                    return AtlasConst.CommonUI.item_category_icon_other;
                default:
                    return string.Empty;
            }
        }
    }

    public sealed class ItemDataWithMst : IItemData
    {
        private readonly ItemData mData;
        private readonly ClItemMst mMst;

        public ItemDataWithMst(ItemData data)
        {
            mData = data;
            // The master row must be found before SetHaveCount runs, because SetHaveCount reads
            // MaxCount from it.
            mMst = ClItemTable.Find(data.item_id);

            SetHaveCount(data);
        }
        /// <summary>
        /// Target types that count as consumable; IsConsume checks the master's target type against
        /// these four.
        /// </summary>
        static readonly ITEM_TARGET_TYPE[] CONSUME_ITEM_TARGET_TYPE_LIST = { ITEM_TARGET_TYPE.PLAYER, ITEM_TARGET_TYPE.MEMBER, ITEM_TARGET_TYPE.BATTER, ITEM_TARGET_TYPE.PITCHER };

        public ulong UniqueId
        {
            get { return ItemUniqueID; }
        }
        public ulong ItemUniqueID
        {
            get
            {
                return mData.item_unique_id;
            }
        }
        public uint HaveCount
        {
            get
            {
                return mData.stack_num;
            }
        }
        public uint ItemID
        {
            get
            {
                return mMst.ItemId;
            }
        }
        public string ItemName
        {
            get { return mMst.ItemName; }
        }
        public string ItemDetail
        {
            get { return mMst.ItemDetail; }
        }
        public ITEM_TYPE ItemType
        {
            get { return mMst.ItemType; }
        }
        public ITEM_TARGET_TYPE ItemTargetType
        {
            get { return mMst.ItemTargetType; }
        }
        public ITEM_EFFECT_TYPE ItemEffectType
        {
            get { return mMst.ItemEffectType; }
        }
        public ITEM_EFFECT_RANGE ItemEffectRange
        {
            get { return mMst.ItemEffectRange; }
        }
        public int ItemEffectRangeNum
        {
            get { return mMst.ItemEffectRangeNum; }
        }
        public uint MaxCount
        {
            get { return mMst.MaxStackNum; }
        }
        public SELL_POINT_TYPE SellPointType
        {
            get { return mMst.SellPointType; }
        }
        public uint SellPrice
        {
            get { return mMst.SellNum; }
        }
        public string AtlasName
        {
            get { return mMst.AtlasName; }
        }
        public string SpriteName
        {
            get { return mMst.SpriteName; }
        }
        public int SortId
        {
            get
            {
                return mMst.SortId;
            }
        }
        //所持済み
        public bool IsHave
        {
            get
            {
                // A wrapper can stay in MngItemData's list with a count of zero, so ownership is
                // judged by the count and not by being in the list.
                return 0 < HaveCount;
            }
        }
        /// <summary>
        /// アイテムを使用できるかどうか
        /// </summary>
        public bool CanUse
        {
            get
            {
                // Usability follows IsConsume exactly: a PLAYER, MEMBER, BATTER or PITCHER target
                // on an item whose type is not SUGOROKU.
                return IsConsume;
            }
        }
        /// <summary>
        /// 複数所持可かどうか
        /// </summary>
        public bool CanHaveMulti
        {
            get
            {
                return true;
            }
        }
        public uint EffectMax
        {
            get { return mMst.EffectMax; }
        }
        public uint EffectMin
        {
            get { return mMst.EffectMin; }
        }
        public ItemCategoryType ItemCategoryType
        {
            get
            {
                return ItemType.ToItemCategoryType();
            }
        }
        /// <summary>
        /// ドリンク、育成アイテム、装備品などのレア度
        /// </summary>
        public int Rare
        {
            get { return mMst.Rare; }
        }

        public string FrameAtlasName { get { return AtlasConst.CommonUI.ATLAS_NAME; } }
        public string FrameSpriteName { get { return AtlasConst.CommonUI.get_item_frame_reality(Rare); } }

        public bool IsOver
        {
            get
            {
                // At or above the cap counts as over, so 99 held with a MaxStackNum of 99 gives
                // true.
                return MaxCount <= HaveCount;
            }
        }

        public bool IsConsume
        {
            get
            {
                // For example, an item of another type with a MEMBER target is consumable, while a
                // SUGOROKU item with a MEMBER target is not, even though its target type is in the
                // list.
                return ItemTargetType.ContainsAny(CONSUME_ITEM_TARGET_TYPE_LIST) && ItemType != ITEM_TYPE.SUGOROKU;
            }
        }
        public ItemUseType ItemUseType
        {
            get
            {
                // PLAYER items are used on the player, BATTER, PITCHER and MEMBER items on a
                // member, and every other target type gives NONE.
                switch (ItemTargetType)
                {
                    case ITEM_TARGET_TYPE.PLAYER:
                        return ItemUseType.PLAYER;
                    case ITEM_TARGET_TYPE.BATTER:
                    case ITEM_TARGET_TYPE.PITCHER:
                    case ITEM_TARGET_TYPE.MEMBER:
                        return ItemUseType.MEMBER;
                    default:
                        return ItemUseType.NONE;
                }
            }
        }

        /// <summary>
        /// Caps the incoming stack count at the master MaxStackNum and stores it in this wrapper's
        /// own record: 120 arriving with a cap of 99 is kept as 99, and counts at or below the cap
        /// are stored unchanged. Only stack_num is taken from data; its other fields are ignored.
        /// </summary>
        public void SetHaveCount(ItemData data)
        {
            var stackNum = data.stack_num;
            if (stackNum > MaxCount)
            {
                stackNum = (uint)UnityEngine.Mathf.Clamp(stackNum, 0, MaxCount);
            }

            mData.stack_num = stackNum;
        }
        public void Sell(uint num)
        {
            // Only the local count changes; SendSellItem calls this once the server's reply has
            // arrived.
            mData.stack_num -= num;
        }
        public void Use()
        {
            Use(1);
        }
        public void Use(uint use_num)
        {
            // Local count only; SendUseItemPlayer and SendUseItemMember call this after their
            // reply, and UseItem calls it without any request.
            mData.stack_num -= use_num;
        }

        /// <summary>
        /// 指定個数持った時の処理
        /// </summary>
        /// <param name="count">増やす個数を指定する。</param>
        /// <returns>上限を超えるならtrueを返す</returns>
        public bool IsOverAt(uint count)
        {
            // With 95 held and a cap of 99, a count of 4 gives 99 and is not over, while a count
            // of 5 gives 100 and is.
            return HaveCount + count > MaxCount;
        }
        public bool CanUsedMember(MemberDataWithMst member)
        {
            // IsTargetPosition decides whether the member's DefPosition fits this item's target
            // type.
            return ItemTargetTypeExtentions.IsTargetPosition(ItemTargetType, member.DefPosition);
        }

        public SellItemData ToSellItemData()
        {
            // The sell record carries the full current count, so the whole stack is sold.
            return new SellItemData(ItemUniqueID, HaveCount);
        }
    }

    public static class MngItemData
    {
        /// <summary>
        /// 登録したかどうか
        /// </summary>
        static bool mIsRegisterEvent = false;
        /// <summary>
        /// Holds one wrapper per item unique id; UpdateList keeps this rule by matching on
        /// ItemUniqueID before it adds a wrapper.
        /// </summary>
        static readonly System.Collections.Generic.List<ItemDataWithMst> mList = new System.Collections.Generic.List<ItemDataWithMst>();
        /// <summary>
        /// 全てのアイテム一覧
        /// </summary>
        public static System.Collections.Generic.IList<ItemDataWithMst> List
        {
            get
            {
                return mList;
            }
        }
        /// <summary>
        /// 所持しているアイテムの一覧
        /// </summary>
        public static System.Collections.Generic.IList<ItemDataWithMst> HaveList
        {
            get
            {
                // Builds a new array on each read, so an array taken earlier does not change when
                // an item's count later drops to zero.
                return mList.Where(c => c.IsHave).ToArray();
            }
        }
        /// <summary>
        /// 育成アイテムのリスト
        /// </summary>
        public static System.Collections.Generic.IList<ItemDataWithMst> SugorokuItemList
        {
            get
            {
                // List<T>.FindAll returns a new list holding every SUGOROKU item, owned or not.
                return mList.FindAll(c => c.ItemType == ITEM_TYPE.SUGOROKU);
            }
        }

        /// <summary>
        /// 通知系のパケットの内部的な登録行う
        /// </summary>
        public static void RegisterNotify()
        {
            // Makes sure the six handlers are subscribed only once; Init clears the list but
            // leaves them subscribed.
            if (mIsRegisterEvent) return;

            mIsRegisterEvent = true;
            Protocol.Recv_item_inventory_notify_completed += OnRecvItemInventoryNotify;
            Protocol.Recv_add_item_list_notify_completed += OnRecvAddItemListNotify;
            Protocol.Recv_shop_buy_result_notify_completed += OnRecvShopBuyResultNotify;
            Protocol.Recv_item_list_notify_completed += OnRecvItemListNotify;
            Protocol.Recv_sugoroku_result_notify_completed += OnRecvSugorokuResultNotify;
            // This notify is subscribed on Protocol.Async rather than directly on Protocol; all
            // six handlers feed UpdateList.
            Protocol.Async.Recv_item_notify_completed += OnRecvItemNotify;
        }

        private static void OnRecvShopBuyResultNotify(RecvShopBuyResultNotify param)
        {
            UpdateList(param.item_data);
        }

        private static void OnRecvItemInventoryNotify(RecvItemInventoryNotify param)
        {
            UpdateList(param.item_data);
        }

        private static void OnRecvAddItemListNotify(RecvAddItemListNotify param)
        {
            UpdateList(param.item_data_list);
        }

        private static void OnRecvItemListNotify(RecvItemListNotify param)
        {
            UpdateList(param.item_data_list);
        }

        private static void OnRecvSugorokuResultNotify(RecvSugorokuResultNotify param)
        {
            UpdateList(param.use_item_data);
        }
        private static void OnRecvItemNotify(RecvItemNotify param)
        {
            // The single item is put in a one-element array so that it takes the same path as the
            // list notifies.
            UpdateList(new[] { param.item_data });
        }

        /// <summary>
        /// Merges server records into mList by unique id: an unknown id gets a new wrapper
        /// appended, and a known id only has its stack count replaced, capped by SetHaveCount.
        /// Nothing is removed here, so an item whose count drops to zero stays in the list.
        /// </summary>
        private static void UpdateList(ItemData[] itemList)
        {
            itemList.ForEach(c =>
            {
                var itemData = mList.Find(data => data.ItemUniqueID == c.item_unique_id);
                if (itemData == null)
                {
                    itemData = new ItemDataWithMst(c);
                    mList.Add(itemData);
                }
                else
                {
                    itemData.SetHaveCount(c);
                }
            });
        }
        public static void Init()
        {
            mList.Clear();
        }
        /// <summary>
        /// 指定のアイテムを何個保保有しているかを取得します。
        /// </summary>
        /// <param name="itemId"></param> 
        public static uint GetCount(uint itemId)
        {
            // Because HaveList is searched, an item with a count of zero gives 0; if several
            // stacks share the item ID, the count of the first owned stack is returned, not the
            // sum.
            var itemData = HaveList.Find(c => c.ItemID == itemId);
            return (uint)(itemData == null ? 0 : itemData.HaveCount);
        }
        /// <summary>
        /// 指定個数持った時の処理
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="count">増やす個数を指定する。</param>
        /// <returns>上限を超えるならtrueを返す</returns>
        public static bool IsOver(ulong itemId, uint count)
        {
            // Unlike GetCount, this searches every wrapper, owned or not; an item ID with no
            // wrapper is never over, whatever count is asked for.
            var itemData = mList.Find(c => c.ItemID == itemId);
            if (itemData == null) return false;

            return itemData.IsOverAt(count);
        }

        public static void SendSellItemAll(System.Action onCompleted = null)
        {
            SendSellItemAllAt(HaveList, onCompleted);
        }
        public static void SendSellItemAllAt(IList<ItemDataWithMst> list, System.Action onCompleted = null)
        {
            // The sell records are taken up front, so each one carries the full count held at this
            // moment.
            var array = list.Select(c => c.ToSellItemData()).ToArray();
            MultiTask multi = new MultiTask();
            array.ForEach(c =>
            {
                // Adds one task per item, and each task ends once its sell reply has been handled;
                // onCompleted is handed to Play.
                multi.Add(onEnded =>
                {
                    SendSellItem(c, onEnded);
                });
            });
            multi.Play(onCompleted);
        }
        public static void SendSellItem(SellItemData itemData, System.Action onCompleted = null)
        {
            var sync = Protocol.Sync;
            sync.Recv_sell_item_r_completed_once += (param) =>
            {
                // Subtracts the sold count from the local copy, then drops every wrapper whose
                // count is now zero, including any that were already at zero before this sale.
                var cloneItemData = mList.Find(c => c.ItemUniqueID == itemData.item_unique_id);
                if (cloneItemData != null)
                {
                    cloneItemData.Sell(itemData.sell_num);
                }
                mList.RemoveAll(c => !c.IsHave);
                onCompleted.Call();
            };
            sync.send_sell_item(new[] { itemData });
        }

        public static void SendUseItemPlayer(ItemDataWithMst itemData, uint useNum, System.Action onCompleted = null)
        {
            var sync = Protocol.Sync;
            sync.Recv_use_item_player_r_completed_once += (param) =>
            {
                // The count is lowered only after the server replies; if no reply arrives, nothing
                // changes locally.
                itemData.Use(useNum);
                onCompleted.Call();
            };
            sync.send_use_item_player(itemData.ItemUniqueID, useNum);
        }

        public static void SendUseItemMember(ItemDataWithMst itemData, ulong memberId, uint useNum, System.Action onCompleted = null)
        {
            var sync = Protocol.Sync;
            // Uses the same order as SendUseItemPlayer, with the member id sent along as the
            // target.
            sync.Recv_use_item_member_r_completed_once += (param) =>
            {
                itemData.Use(useNum);
                onCompleted.Call();
            };
            sync.send_use_item_member(itemData.ItemUniqueID, memberId, useNum);
        }
        public static void UseItem(uint itemId, uint useNum)
        {
            // Lowers the local count without any request to the server; an item ID that is not
            // owned is ignored.
            var item = HaveList.FirstOrDefault(c => c.ItemID == itemId);
            if (item == null) return;
            item.Use(useNum);
        }

        public static void SendGetItemInventory(System.Action onCompleted = null)
        {
            var sync = Protocol.Sync;
            // The reply only runs the callback; this handler does not touch mList.
            sync.Recv_get_item_inventory_r_completed_once += (param) => onCompleted.Call();
            sync.send_get_item_inventory();
        }
    }

    /// <summary>Filters on lists of owned items.</summary>
    public static class ItemDataWithMstExtensions
    {
        /// <summary>The items the player has at least one of.</summary>
        public static ItemDataWithMst[] FindAllAtWithoutEmpty(this System.Collections.Generic.IList<ItemDataWithMst> self)
        {
            return self.FindAll(c => c.IsHave);
        }
    }
}
