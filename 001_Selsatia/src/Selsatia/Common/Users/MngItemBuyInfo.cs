/*
 * Sends a shop purchase for a lineup entry and applies the server's result notification to town
 * inventory and to that entry's buy count.
 */
namespace Selsatia.Common.Users
{
    using System;
	using SydeRel;

	/// <summary>アイテム購入管理</summary>
	public static class MngItemBuyInfo
	{
        #region Method
        /// <summary>初期化</summary>
        public static void Init()
        {
        }

		/// <summary>購入する</summary>
		public static void Send(ulong lineupID, SHOP_CONSUMPTION_TYPE type, uint buyNum, string linkageToken, Action<RESULT_CODE> recvAction = null)
        {
			ShopLineupDataWithMst lineupData = MngShopLineupInfo.GetLineupData(lineupID);
			if (lineupData == null)
			{
				// An unknown lineup ID sends nothing and never invokes recvAction.
				return;
			}

			//ラインナップ情報の購入数の更新
			Protocol.Sync.Recv_shop_buy_result_notify_completed_once += (LordaNia.RecvShopBuyResultNotify param) =>
			{
				MngMyTownData.SetBuidingInventoryDataList(param.building_inventory_data);
				var data = MngShopLineupInfo.GetLineupData(lineupID);
				if (data != null)
				{
					data.SetBuyNum(param.buy_num);
				}
			};

			//ラインナップ情報の購入
			Protocol.Sync.Recv_shop_buy_r_completed_once += (LordaNia.RecvShopBuyR param) =>
			{
				recvAction.Call((RESULT_CODE)param.result);
			};
			// Sends the lineup's current BuyCount with the requested quantity and token, after
			// both reply handlers are in place.
			Protocol.Sync.send_shop_buy((uint)lineupData.LineupId, lineupData.BuyCount, buyNum, linkageToken);
		}
        #endregion
    }
}
