/*
 * A pitcher list entry that adds a number label to the shared member plate. Filling and emptying
 * are left to the base item.
 */
using Selsatia.Common;
using JetBrains.Annotations;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Order
{
    using Users = Common.Users;

    [DisallowMultipleComponent]
    public sealed class PitcherMemberItem : MemberListItem
    {
        [SerializeField]
        private LabelUI mNumberLabel;

        public override void UpdateUI(Users.MemberDataWithMst data, Data.OrderSlotData slotData)
        {
            base.UpdateUI(data, slotData);
            if (data == null)
            {
                return;
            }
        }

        public override void EmptyUI(Data.OrderSlotData slotData)
        {
            base.EmptyUI(slotData);
        }

        /// <summary>
        /// Text and visibility are set independently. The pitcher list passes the slot index plus
        /// one and shows the label only for starter slots.
        /// </summary>
        public void SetNumber(Int32 number, bool isActive)
        {
            this.mNumberLabel.SetText(number);
            this.mNumberLabel.Active = isActive;
        }
    }
}
