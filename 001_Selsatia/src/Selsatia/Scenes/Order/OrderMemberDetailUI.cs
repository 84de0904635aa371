/*
 * Fills a member detail panel by handing the same member data to its position, parameter list,
 * status and plate sub-panels, and switches those panels on or off together. When they are off, a
 * disable label takes their place, and SetDisableLabel sets that label's text.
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
    public class OrderMemberDetailUI : CachableMonoBehaviour
    {
        [SerializeField]
        private LabelUI mDisableLabelUI;

        [SerializeField]
        private ParamListUI mParamListUI;

        [SerializeField]
        private PositionUI mPositionUI;

        [SerializeField]
        private OrderStatusUI mOrderStatusUI;

        [SerializeField]
        private MemberPlateUI mPlateUI;

        public void Create()
        {
        }

        /// <summary>
        /// Only fills content and does not change visibility, which SetActive controls separately.
        /// </summary>
        public void UpdateUI(Users.MemberDataWithMst data)
        {
            this.mPositionUI.UpdateUI(data);
            this.mParamListUI.UpdateUI(data);
            this.mOrderStatusUI.UpdateUI(data);

            // プレート表示
            this.mPlateUI.SetDisp(data, false);
        }

        public void SetActive(Boolean isActive)
        {
            this.mPositionUI.SetActive(isActive);
            this.mParamListUI.SetActive(isActive);
            this.mOrderStatusUI.SetActive(isActive);
            // The label is the inverse of the panels, so one side or the other is visible.
            this.mDisableLabelUI.Active = !isActive;
            this.mPlateUI.SetActive(isActive);
        }

        public void SetDisableLabel(String message)
        {
            this.mDisableLabelUI.SetText(message);
        }
    }
}
