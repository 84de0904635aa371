/*
 * Ranking tab with two inner tabs, pitcher and fielder. Each tab shows one of two ranking panels.
 * SetUi passes the same full member array to both panels, and each panel filters for its own
 * positions. Tab presses write the Selectable, whose change event drives SwitchUi. SetUi also
 * shows one of two groups of objects depending on whether rewards are aggregated.
 */
using System.Collections.Generic;
using Selsatia.Common;
using SydeRel;
using UnityEngine;
using LordaNia;
namespace Selsatia.Scenes.Wbc
{
    public class WbcRankingUi : WbcTabUi
    {
		// Inspector bind
        [SerializeField]
        private TabLabelButtonUI mTabPitcherButton;

        // Inspector bind
        [SerializeField]
        private TabLabelButtonUI mTabFilderButton;

        // Inspector bind
        [SerializeField]
        private WbcPitcherRankingUi mPitcherRankingUi;

        // Inspector bind
        [SerializeField]
        private WbcFielderRankingUi mFielderRankingUi;

		/// <summary>
		/// Starts on the fielder tab, and Awake sets the same value again.
		/// </summary>
		private readonly Selectable<RankingTabType> mOrderTabType = new Selectable<RankingTabType>(RankingTabType.Filder);

        public void SetUi(List<ElectedMemberData> candidateMemberDataCollection,bool isAggregate)
        {
            // The object is switched on while the panels are filled and then put back to its
            // previous activeSelf. Per Unity, a first activation runs Awake before the fill.
            bool isActive = gameObject.activeSelf;
            gameObject.SetActive(true);
            // Both panels receive the same array and filter it themselves, so the list may mix
            // pitchers and fielders.
            ElectedMemberData[] electedPlayerCollection = candidateMemberDataCollection.ToArray();
            mPitcherRankingUi.SetUi(electedPlayerCollection);
            mFielderRankingUi.SetUi(electedPlayerCollection);
            gameObject.SetActive(isActive);
            // Exactly one of the two groups is visible: with isAggregate true the first group
            // shows and the second hides, and with false the reverse. Both arrays default to
            // empty, so an unbound group is a no-op.
            mIsAggregateUiCollection.ForEach(activeUi => { activeUi.SetActive(isAggregate); });
            mAggregateInActiveUiCollection.ForEach(inActiveUi => { inActiveUi.SetActive(!isAggregate); });
        }

        private void Awake()
        {
            mTabPitcherButton.mReleased += () =>
            {
                mOrderTabType.Value = RankingTabType.Pitcher;
            };
            mTabFilderButton.mReleased += () =>
            {
                mOrderTabType.Value = RankingTabType.Filder;
            };
            // SwitchUi is subscribed before the initial assignment, so any change notification
            // from that assignment already reaches it.
            mOrderTabType.mChanged += SwitchUi;
            mTabPitcherButton.SetType(TabLabelButtonUI.Type.INNER_TAB);
            mTabFilderButton.SetType(TabLabelButtonUI.Type.INNER_TAB);
            mOrderTabType.Value = RankingTabType.Filder;
        }

        /// <summary>
        /// Each panel and its tab button follow the same comparison, so the visible panel and the
        /// highlighted tab always agree.
        /// </summary>
        private void SwitchUi(RankingTabType displayTab)
        {
            mPitcherRankingUi.SetActiveGameObject((displayTab == RankingTabType.Pitcher));
            mTabPitcherButton.SetIsSelected((displayTab == RankingTabType.Pitcher));
            mFielderRankingUi.SetActiveGameObject((displayTab == RankingTabType.Filder));
            mTabFilderButton.SetIsSelected((displayTab == RankingTabType.Filder));
        }

        private enum RankingTabType { Filder, Pitcher }

		// 報酬獲得が可能な時に表示するUI
		[SerializeField]
		private GameObject[] mIsAggregateUiCollection = new GameObject[0];

		// 報酬獲得が出来ないときに表示するUI（報酬獲得した時はこっちのUI）
		[SerializeField]
		private GameObject[] mAggregateInActiveUiCollection = new GameObject[0];
    }
}
