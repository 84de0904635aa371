/*
 * Keeps the shop lineup in static storage, grouped by lineup type. Send clears it, hooks one-time
 * handlers for the lineup notify and the shop-list reply, and sends the request. The notify
 * handler wraps each lineup and stores it under its type, then registers three tab categories in a
 * fixed order with their counts. Lookups by tab index go through mLineupTypeIndexList, so that
 * order decides which type's list a tab index selects.
 */
namespace Selsatia.Common.Users
{
    using Selsatia.Common;
    using Selsatia.Data;
    using Selsatia.Sakasho;
    using SydeRel;
    using LordaNia;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class MngShopLineupInfo
    {
        /// <summary>
        /// Tab order: category index i maps to the lineup type at position i.
        /// </summary>
        private static readonly List<LINEUP_TYPE> mLineupTypeIndexList;
        private static readonly ShopCategoryLineupScrollData mCategoryLineupScrollData;
        /// <summary>
        /// Lineups per type; a key appears only once a lineup of that type has been received.
        /// </summary>
        private static readonly Dictionary<LINEUP_TYPE, List<ShopLineupDataWithMst>> mLineupList;

        static MngShopLineupInfo()
        {
            mLineupTypeIndexList = new List<LINEUP_TYPE>();
            mCategoryLineupScrollData = new ShopCategoryLineupScrollData();
            mLineupList = new Dictionary<LINEUP_TYPE, List<ShopLineupDataWithMst>>();
        }

        public static void Init()
        {
            mLineupTypeIndexList.Clear();
            mCategoryLineupScrollData.Clear();
            mLineupList.Clear();
        }

        public static void Send(Action recvAction = null)
        {
            // Clears first so a repeated request does not add onto the previous lineup.
            Init();
            Protocol.Sync.Recv_shop_lineup_data_list_notify_completed_once += param => RecvShopLineupDataListNotify(param);
            Protocol.Sync.Recv_get_shop_list_r_completed_once += param => recvAction.Call();
            Protocol.Sync.send_get_shop_list();
        }

        public static void RecvShopLineupDataListNotify(RecvShopLineupDataListNotify param)
        {
            // Prices are for the next purchase: index buy_num + 1 into each consumption array,
            // clamped to the last element, e.g. with 3 prices and buy_num 0, 1 >= 2 is false so
            // index 1 is used, and with buy_num 1, 2 >= 2 picks index 2; an empty array throws,
            // and mIsDispEnd is true when end_date is nonzero.
            param.shop_lineup_data.ForEach<ShopLineupData>(shopLineupData => AddLineupData(new LineupData { 
                mLineupID = (ulong) shopLineupData.lineup_id,
                mName = shopLineupData.lineup_name,
                mDescription = shopLineupData.lineup_detail,
                mPrice = ((shopLineupData.buy_num + 1) >= (shopLineupData.consumption_after_num.Length - 1)) ? shopLineupData.consumption_after_num[shopLineupData.consumption_after_num.Length - 1] : shopLineupData.consumption_after_num[shopLineupData.buy_num + 1],
                mPriceBefore = ((shopLineupData.buy_num + 1) >= (shopLineupData.consumption_before_num.Length - 1)) ? shopLineupData.consumption_before_num[shopLineupData.consumption_before_num.Length - 1] : shopLineupData.consumption_before_num[shopLineupData.buy_num + 1],
                mLineupType = (LINEUP_TYPE) shopLineupData.lineup_type,
                mConsumptionType = (SHOP_CONSUMPTION_TYPE) shopLineupData.shop_consumption_type,
                mBuyCount = shopLineupData.buy_num,
                mBuyLimitCount = shopLineupData.buy_limit,
                mDispRank = shopLineupData.disp_rank,
                mDispStartDate = DateManager.DateTimeFromUnixTime(shopLineupData.end_date, DateManager.DispType.DATE_TIME_2),
                mDispEndDate = DateManager.DateTimeFromUnixTime(shopLineupData.end_date, DateManager.DispType.DATE_TIME_2),
                mIsDispEnd = shopLineupData.end_date != 0,
                mDatas = shopLineupData.lineup_item_info
            }));
            // Categories are registered after all lineups are stored so each count covers the
            // whole notify; a second call without Init appends the three types again.
            AddLineupType(LINEUP_TYPE.BILLING);
            AddLineupType(LINEUP_TYPE.NONE);
            AddLineupType(LINEUP_TYPE.CONSUMABLE);
        }

        private static void AddLineupType(LINEUP_TYPE lineupType)
        {
            mLineupTypeIndexList.Add(lineupType);
            // Counts the lineups stored under this type, giving 0 when the key is absent.
            int count = mLineupList.Where<KeyValuePair<LINEUP_TYPE, List<ShopLineupDataWithMst>>>(c => c.Key == lineupType).SelectMany<KeyValuePair<LINEUP_TYPE, List<ShopLineupDataWithMst>>, ShopLineupDataWithMst>(c => c.Value).Count<ShopLineupDataWithMst>();
            mCategoryLineupScrollData.Add(lineupType, count);
        }

        private static void AddLineupData(LineupData lineupData)
        {
            // The per-type list is created the first time a type is seen, so a billing lineup that
            // is filtered out below still leaves an empty list for BILLING.
            List<ShopLineupDataWithMst> orDefault = mLineupList.GetOrDefault<LINEUP_TYPE, List<ShopLineupDataWithMst>>(lineupData.mLineupType, null);
            if (orDefault == null)
            {
                orDefault = new List<ShopLineupDataWithMst>();
                mLineupList.Add(lineupData.mLineupType, orDefault);
            }
            if (lineupData.mLineupType == LINEUP_TYPE.BILLING)
            {
                // A billing lineup is kept only when SakashoManager.ProductDataList holds a
                // product whose Id equals the lineup ID, so that list has to be filled before the
                // notify is handled.
                if (SakashoManager.ProductDataList.Any<ProductData>(c => c.Id == (long) lineupData.mLineupID))
                {
                    orDefault.Add(new ShopLineupDataWithMst(lineupData));
                }
            }
            else
            {
                orDefault.Add(new ShopLineupDataWithMst(lineupData));
            }
        }

        public static int GetCategoryCount() => 
            mLineupTypeIndexList.Count;

        public static LINEUP_TYPE GetLienupType(int categoryIndex)
        {
            LINEUP_TYPE none = LINEUP_TYPE.NONE;
            // An index past the end falls back to NONE; a negative index throws.
            return ((mLineupTypeIndexList.Count > categoryIndex) ? mLineupTypeIndexList[categoryIndex] : none);
        }

        /// <summary>
        /// Returns -1 when the type has not been registered.
        /// </summary>
        public static int GetLineupTypeIndex(LINEUP_TYPE type) => 
            mLineupTypeIndexList.FindIndex(c => c == type);

        public static ShopLineupDataWithMst GetLineupData(int index)
        {
            // Uses the category currently selected in GameData's shop scene data; the dictionary
            // indexer throws if no lineup of that type was stored.
            LINEUP_TYPE lienupType = GetLienupType(GameData.SceneData.ShopData.CurrentCategoryIndex);
            List<ShopLineupDataWithMst> list = mLineupList[lienupType];
            return ((list.Count > index) ? list[index] : null);
        }

        public static ShopLineupDataWithMst GetLineupData(ulong lineupId)
        {
            // Searches every type and returns the first lineup whose master LineupId matches, or
            // null.
            return mLineupList.SelectMany<KeyValuePair<LINEUP_TYPE, List<ShopLineupDataWithMst>>, ShopLineupDataWithMst>(c => c.Value).FirstOrDefault<ShopLineupDataWithMst>(c => c.LineupId == lineupId);
        }

        public static int GetLineupCount(LINEUP_TYPE lineupType) => 
            mCategoryLineupScrollData.GetLineupCount(lineupType);

        public static List<LINEUP_TYPE> LineupTypeIndexList =>
            mLineupTypeIndexList;

        public static ShopCategoryLineupScrollData CategoryLineupScrollData =>
            mCategoryLineupScrollData;

        public static Dictionary<LINEUP_TYPE, List<ShopLineupDataWithMst>> LineupList =>
            mLineupList;

        public class LineupTabData
        {
            public LINEUP_TYPE mLineupType;
            public uint mShopVersion;
        }
    }
}
