/*
 * Builds the two reward scroll lists by cloning one template row for each matching table entry,
 * then lays out each table and resets its scroll position. Awake wires the two inner tab buttons
 * to a Selectable whose change event runs SwitchUi, which shows one scroll root at a time. SetUi
 * temporarily activates both this object and the template so the clones start active. At the end
 * it deactivates the template and restores the object's previous activeSelf. Rows are appended
 * without removing existing children.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;
using LordaNia;

namespace Selsatia.Scenes.Wbc
{
    /// <summary>
    /// Reward tab holding two scroll lists built from ClWbcRewardTable: RANK rewards on the
    /// result tab and RECORD rewards on the active tab.
    /// </summary>
    public class WbcRewardUi : WbcTabUi
    {
        // Inspector bind
        [SerializeField]
        private WbcRewardInfomationUi mScrollItemOrigin;

        // Inspector bind
        [SerializeField]
        private UIScrollView mResultRewardScroll;

        // Inspector bind
        [SerializeField]
        private GameObject mResultRewardScrollRoot;

        // Inspector bind
        [SerializeField]
        private UITable mResultRewardScrollGrid;

        // Inspector bind
        [SerializeField]
        private UIScrollView mActiveRewardScroll;
        
        // Inspector bind
        [SerializeField]
        private GameObject mActiveRewardScrollRoot;
        
        // Inspector bind
        [SerializeField]
        private UITable mActiveRewardScrollGrid;

        // Inspector bind
        [SerializeField]
        private TabLabelButtonUI mTabResultRewardButton;

        // Inspector bind
        [SerializeField]
        private TabLabelButtonUI mTabActiveRewardButton;

		/// <summary>
		/// Defaults to the result reward tab, and Awake assigns the same value again after
		/// subscribing.
		/// </summary>
		private readonly Selectable<RewardTabType> mRewardTabType = new Selectable<RewardTabType>(RewardTabType.ResultReward);
		
        private void Awake()
        {
            mTabResultRewardButton.mReleased += () => { mRewardTabType.Value = RewardTabType.ResultReward; };
            mTabActiveRewardButton.mReleased += () => { mRewardTabType.Value = RewardTabType.ActiveReward; };
            mTabResultRewardButton.SetType(TabLabelButtonUI.Type.INNER_TAB);
            mTabActiveRewardButton.SetType(TabLabelButtonUI.Type.INNER_TAB);
            mRewardTabType.mChanged += SwitchUi;
            mRewardTabType.Value = RewardTabType.ResultReward;
        }

        /// <summary>
        /// Each tab button and its scroll root use the same comparison, so only the selected list
        /// is visible.
        /// </summary>
        private void SwitchUi(RewardTabType displayTab)
        {
            mTabResultRewardButton.SetIsSelected(displayTab == RewardTabType.ResultReward);
            mTabActiveRewardButton.SetIsSelected(displayTab == RewardTabType.ActiveReward);
            mResultRewardScrollRoot.SetActive(displayTab == RewardTabType.ResultReward);
            mActiveRewardScrollRoot.SetActive(displayTab == RewardTabType.ActiveReward);
        }

        public void SetUi()
        {
            bool isActive = gameObject.activeSelf;
            gameObject.SetActive(true);
            // The template is switched on before cloning so each copy starts active, and it is
            // switched off again once both lists are built.
            mScrollItemOrigin.SetActive(true);
            Transform resultGridTransform = mResultRewardScrollGrid.transform;
            ClWbcRewardMst[] itemCollection = ClWbcRewardTable.FindAllAtRewardType(ClWbcRewardTable.Items, WBC_REWARD_TYPE.RANK);

            itemCollection.ForEach((mst, index) =>
            {
                WbcRewardInfomationUi viewItem = AddChild(mScrollItemOrigin, resultGridTransform);
                // Only RANK rewards format VictoryCount into the title. RECORD rows below show
                // Title as stored.
                string title = mst.Title.FormatWith(mst.VictoryCount);
                string amount = GetAmountString((uint)mst.Amount, mst.PresentType);
                // index % 2 != 0 enables the row background on indexes 1, 3, 5 and leaves 0, 2, 4
                // off.
                viewItem.SetUi(title, amount, (index % 2 != 0), mst);
            });

            // The table is repositioned after all rows are added, and only then is the scroll view
            // reset, so the reset works on the final layout.
            mResultRewardScrollGrid.Reposition();
            mResultRewardScroll.ResetPosition();

            Transform activeGridTransform = mActiveRewardScrollGrid.transform;
            ClWbcRewardMst[] itemCollection2 = ClWbcRewardTable.FindAllAtRewardType(ClWbcRewardTable.Items, WBC_REWARD_TYPE.RECORD);
            itemCollection2.ForEach((mst, index) =>
            {
                WbcRewardInfomationUi viewItem = AddChild(mScrollItemOrigin, activeGridTransform);
                viewItem.SetUi(mst.Title, GetAmountString((uint)mst.Amount, mst.PresentType), (index % 2 != 0), mst);
            });
            mActiveRewardScrollGrid.Reposition();
            mActiveRewardScroll.ResetPosition();
            mScrollItemOrigin.SetActive(false);
            // Restores the object's active state from before the call.
            gameObject.SetActive(isActive);
        }

        /// <summary>
        /// Clones the template under parent with NGUITools.AddChild and returns the row component
        /// on the copy.
        /// </summary>
        WbcRewardInfomationUi AddChild(WbcRewardInfomationUi origin, Transform parent)
        {
            GameObject gameObject = NGUITools.AddChild(parent.gameObject, origin.gameObject);
            return gameObject.GetComponent<WbcRewardInfomationUi>();
        }

        /// <summary>
        /// Delegates to WbcUtility.GetAmountString so both lists format amounts the same way.
        /// </summary>
        string GetAmountString(uint amount, PRESENT_TYPE type)
        {
            return WbcUtility.GetAmountString(amount, type);    
        }

        enum RewardTabType { ResultReward, ActiveReward };
    }
}
