/*
 * Batting-order top state: after the shared base begin logic, it immediately sets the owning
 * scene's state to choosing the first batter; update and end only call the base.
 */
using UnityEngine;
using Selsatia.Common.Users;
using Selsatia;
using Selsatia.Systems;
using Selsatia.Scenes.Order;
using FooterMenuConst = Selsatia.Common.FooterMenuConst;
using Selsatia.Common.Front.UI;

namespace Selsatia.Scenes.Order
{
    public class BattingOrderTopState :
    OrderTopStateBase
    {
        public override void OnBegin()
        {
            base.OnBegin();
            That.SetState(OrderSettingState.BATTER_ORDER_SELECT_BEFORE);
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void OnEnd()
        {
            base.OnEnd();
        }

    }
}
