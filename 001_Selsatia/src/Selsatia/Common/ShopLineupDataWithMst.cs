/*
 * Wraps one shop lineup received from the server together with its master-table row, which the
 * constructor looks up once by lineup ID. Name, price, buy counts and dates read through to the
 * shared LineupData, while LineupId and the sprite and rarity fields come from the master row.
 * IsOver is computed once at construction and is not recomputed when SetBuyNum later changes the
 * buy count.
 */
namespace Selsatia.Common
{
    using Selsatia.Common.Users;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ShopLineupDataWithMst
    {
        private ClShopLineupMst mMst;
        private LineupData mData;
        private List<ItemDataWithMst> mItemList;

        public ShopLineupDataWithMst(LineupData data)
        {
            this.mData = data;
            // True when MngItemData.IsOver reports true for the item_id and num of any ITEM-type
            // entry; false when mDatas has no ITEM entries.
            this.IsOver = data.mDatas.Where<LineupItemInfo>(c => c.getLineupItemType() == LINEUP_ITEM_TYPE.ITEM).Any<LineupItemInfo>(x => MngItemData.IsOver(x.item_id, x.num));
            this.mMst = ClShopLineupTable.Find((uint) data.mLineupID);
        }

        public ulong LineupId =>
            this.mMst.LineupId;

        public string AtlasName =>
            this.mMst.AtlasName;

        public string SpriteName =>
            this.mMst.SpriteName;

        public int BackGroundRarity =>
            this.mMst.BackGroundRarity;

        public string Name =>
            this.mData.mName;

        public string SetName =>
            this.mData.mSetName;

        public string Description =>
            this.mData.mDescription;

        public uint Rare =>
            this.mData.mDispRank;

        public uint Price =>
            this.mData.mPrice;

        public uint PriceBefore =>
            this.mData.mPriceBefore;

        public SHOP_CONSUMPTION_TYPE ConsumptionType =>
            this.mData.mConsumptionType;

        public bool IsDispEnd =>
            this.mData.mIsDispEnd;

        /// <summary>
        /// Reads only the first entry of mDatas, so a lineup with an empty mDatas array throws
        /// here.
        /// </summary>
        public uint LineupCount =>
            this.mData.mDatas[0].num;

        public uint LineupCountBefore =>
            this.mData.mDatas[0].before_num;

        public uint BuyLimitCount =>
            this.mData.mBuyLimitCount;

        public uint BuyCount =>
            this.mData.mBuyCount;

        public DateTime DispStartDate =>
            this.mData.mDispStartDate;

        public DateTime DispEndDate =>
            this.mData.mDispEndDate;

        public bool IsOver { get; private set; }

        public void SetBuyNum(uint buyNum)
        {
            // Writes into the LineupData object given to the constructor, so every other holder of
            // that same object sees the new count.
            this.mData.mBuyCount = buyNum;
        }
    }
}
