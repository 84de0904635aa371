/*
 * Fills one reward row: title and amount labels, a background widget, the reward card for the
 * present type, and a cup icon shown only for rank rewards. The cup sprite is chosen from the rank
 * type.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Scenes.Wbc
{
    public class WbcRewardInfomationUi : MonoBehaviour
    {
        // Inspector bind
        [SerializeField]
        private UIWidget mWidget;

        // Inspector bind
        [SerializeField]
        private UILabel mRewadTitle;

        // Inspector bind
        [SerializeField]
        private UILabel mRewad;

        // Inspector bind
        [SerializeField]
        private Common.RewardCardUI mCardUi;

		// Inspector bind
        [SerializeField]
        private Common.SpriteUI mCupUi;

        public void SetUi(string title, string amount, bool baseEnable, ClWbcRewardMst mst)
        {
            mRewadTitle.text = title;
            mRewad.text = amount;
            // The caller passes true for odd row indexes, so only every second row has this widget
            // enabled, giving alternating rows.
            mWidget.enabled = baseEnable;
            mCardUi.SetDisp(mst.PresentType, 0);
			// The cup is visible only for RANK rewards. The sprite below is set regardless of
			// whether the cup is visible.
			mCupUi.SetActive(mst.RewardType == WBC_REWARD_TYPE.RANK);
			switch (mst.RankType)
			{
				case WBC_RANK_TYPE.RANK_1:
					mCupUi.SetSpriteName(AtlasConst.FrontUI.wbc_ranking_icon_1);
					break;
				case WBC_RANK_TYPE.RANK_2:
					mCupUi.SetSpriteName(AtlasConst.FrontUI.wbc_ranking_icon_2);
					break;
				case WBC_RANK_TYPE.RANK_3:
					mCupUi.SetSpriteName(AtlasConst.FrontUI.wbc_ranking_icon_3);
					break;
				// Any rank type other than the first three gets an empty sprite name.
				default:
					mCupUi.SetSpriteName(string.Empty);
					break;
			}
        }
    }
}
