/*
 * Plain mutable record for one shop lineup as built from the server notify; ShopLineupDataWithMst
 * keeps it by reference and writes mBuyCount back through SetBuyNum.
 */
namespace Selsatia.Common.Users
{
    using LordaNia;
    using System;

    public class LineupData
    {
        public ulong mLineupID;
        public string mName;
        public string mDescription;
        public uint mPrice;
        public uint mPriceBefore;
        public LINEUP_TYPE mLineupType;
        public SHOP_CONSUMPTION_TYPE mConsumptionType;
        public uint mBuyCount;
        public uint mBuyLimitCount;
        public uint mDispRank;
        public DateTime mDispStartDate;
        public DateTime mDispEndDate;
        public bool mIsDispEnd;
        public string mSetName;
        /// <summary>
        /// Item entries of the lineup; entry 0 supplies LineupCount and LineupCountBefore.
        /// </summary>
        public LineupItemInfo[] mDatas;
    }
}
