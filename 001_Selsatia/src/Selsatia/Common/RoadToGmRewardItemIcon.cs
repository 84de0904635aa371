/*
 * Shows one mission reward: its amount through the count text format, and its card through
 * RewardCardUI.SetDisp.
 */
using LordaNia;
using UnityEngine;

namespace Selsatia.Common
{
    class RoadToGmRewardItemIcon : CachableMonoBehaviour
    {
        [SerializeField] private RewardCardUI mRewardCardUi;
        [SerializeField] private LabelUI mAmount;

        public void SetUi(ClMissionRewardMst mst)
        {
            mAmount.SetText( SYSTEM_TEXT_ID.RoadToGm_CountFormat.FormatWith(mst.Num) );
            mRewardCardUi.SetDisp( mst );
        }
    }
}
