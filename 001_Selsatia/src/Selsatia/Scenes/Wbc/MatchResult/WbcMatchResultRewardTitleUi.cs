/*
 * Fills one reward row with title, count and value texts and an icon chosen by present type;
 * SetDisp receives 0 as its second argument for every row.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcMatchResultRewardTitleUi : CachableMonoBehaviour
    {
        [SerializeField]
        private LabelUI mRewardTile = null;

        [SerializeField]
        private LabelUI mTitleCount = null;

        [SerializeField]
        private LabelUI mValue = null;

        [SerializeField]
        private RewardCardUI mIcon = null;

        public void SetUi(string rewardTitle, string titleCount, string value
            , PRESENT_TYPE presentType)
        {
            mRewardTile.SetText(rewardTitle);
            mTitleCount.SetText(titleCount);
            mValue.SetText(value);

            mIcon.SetDisp(presentType, 0);
        }
    }
}
