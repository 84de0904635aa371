/*
 * Defense-position top state: after the base begin logic it immediately sets the owning scene's
 * state to choosing the first position; update and end only call the base.
 */
using UnityEngine;

using Selsatia.Common.Users;
using Selsatia;
using SydeRel;
using FooterMenuConst = Selsatia.Common.FooterMenuConst;
using Selsatia.Systems;

namespace Selsatia.Scenes.Order
{
    public class PositionOrderTopState : OrderTopStateBase
    {
        public override void OnBegin()
        {
            base.OnBegin();
            That.SetState(OrderSettingState.DEFENSE_ORDER_SELECT_BEFORE);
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
