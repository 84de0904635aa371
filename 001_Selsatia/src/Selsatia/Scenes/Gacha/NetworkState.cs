/*
 * Gacha scene state that refreshes the player's item inventory, billing points and gacha info
 * through a SingleTask, then fills the scene's GachaList and hands over to CREATE_UI. When
 * GachaScene.IsBannerCheck is set, the list is instead built from every entry in the gacha order
 * table.
 */
using Selsatia.Common;
using Selsatia.Systems;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Gacha
{
    /// <summary>
    /// サーバ通信ステート
    /// </summary>
    public class NetworkState : BaseState<GachaScene>
    {
        public override void RegisterExtensions()
        {
        }

        /// <summary>
        /// ステートを開始する
        /// </summary>
        protected override void OnBegin(Action onCompleted)
        {
            var st = new SingleTask();
            st.Add(end => { Selsatia.Common.MngItemData.SendGetItemInventory(end); });
            // The same callback is passed twice, so the task moves on whichever result the point
            // fetch gives.
            st.Add(end => { Selsatia.Common.SakashoManager.GetBillingPoint(end, end); });
            st.Add(end => { Selsatia.Common.MngGachaInfo.Send(end); });
            st.Add(end =>
            {
                if ( GachaScene.IsBannerCheck )
                {
                    var bannerDatas = ClGachaOrderTable.Items
                            .Select( c =>
                            {
                                var gachaOrderId = (uint)c.GachaOrderId;
                                var consumptionType = (int)c.ConsumptionType;
                                var itemId = (uint)c.ItemId;
                                // Only the order id, consumption type and item id come from the
                                // table; the name is empty and the remaining fields are fixed
                                // literals.
                                return new GachaOrderData( gachaOrderId, string.Empty, consumptionType, itemId, 1u, 10u, 1u, 100u, 0u, 0u, 50u, 50u, null ); 
                            } );
                    That.GachaList.Set(
                        bannerDatas
                            .Select( c => new Common.GachaData( c ) )
                            .ToList()
                    );
                }
                else
                {
                    That.GachaList.Set( Selsatia.Common.MngGachaInfo.List.ToList() );
                }
                // Reached from both branches so that the task set can continue to onCompleted.
                end.Call();
            });
            st.Play(onCompleted);
        }

        /// <summary>
        /// ステート開始終了時
        /// </summary>
        protected override void OnBeginEnd()
        {
            That.SetState(GachaState.CREATE_UI);
        }
    }
}
