/*
 * Shows a received present as its reward card plus a label formatted from PresentName and the
 * amount. It uses the plain name, not the rarity variant that PresentItemUI shows.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PresentBox
{
    [Serializable]
    public sealed class ReceiveItemUI : CachableMonoBehaviour
    {
        [SerializeField]
        private RewardCardUI mRewardCardUI;

        [SerializeField]
        private LabelUI mNameLabelUI;

        public void SetDisp(PresentBoxDataWithMst data)
        {
            this.mRewardCardUI.SetDisp(data);
            this.mNameLabelUI.SetTextFormatWith(data.PresentName, data.Amount);
        }
    }
}
