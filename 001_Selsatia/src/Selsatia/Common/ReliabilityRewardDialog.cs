/*
 * Shows a story event's trust rewards in a scroll list with two tabs: mission rewards and result
 * rewards. Open builds the wiring once through Init, stores the event and selects the mission tab.
 * A tab change, from Open or from a tab button, updates both tab buttons' selected state and
 * rebuilds the list from the matching master collection. When the event or its collection is
 * missing, the list is built with zero entries.
 */
using Selsatia.UI;
using SydeRel;
using LordaNia;
using System.Collections.ObjectModel;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 信頼度報酬ダイアログのクラスです。
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ReliabilityRewardDialog : DialogBaseComponent
    {
        #region 列挙体

        /// <summary>
        /// ダイアログ上部のタブ項目
        /// </summary>
        public enum TAB_TYPE
        {
            /// <summary>
            /// NONE matches no case in CreateScrollUI, so selecting it leaves the list as it was.
            /// </summary>
            NONE,
            /// <summary>
            /// ミッション報酬
            /// </summary>
            MISSION_REWARD,
            /// <summary>
            /// 結果報酬
            /// </summary>
            STORY_EVENT_REWARD,
        }

        #endregion
        
        #region パブリック メソッド
        /// <summary>
        /// 信頼度報酬ダイアログを開きます。
        /// </summary>
        public void Open(StoryEventDataWithMst eventData)
        {
            // A null event leaves the dialog closed and changes nothing.
            if (eventData == null) return;

            Init();

            mStoryEventData = eventData;
            base.Open();
            // Open sets Value directly, while the tab buttons use SetValueIfNotEqual. The tab
            // change handler then rebuilds the list.
            mTabInfo.Value = TAB_TYPE.MISSION_REWARD;
        }
        #endregion
        #region プライベート メソッド
        private void Init()
        {
            // 一回だけ
            if (mInit) return;
            // mInit stops the += handlers from being added again on later Opens.
            mInit = true;

            mCloseButton.mReleased = Close;

            // ChnagedTab is the only path that builds the scroll list, so the list follows
            // mTabInfo.
            mTabInfo.mChanged += ChnagedTab;

            // SetValueIfNotEqual means pressing the tab that is already selected does not rebuild
            // the list.
            mMissionRewardTabButtonUI.mReleased += () => { mTabInfo.SetValueIfNotEqual(TAB_TYPE.MISSION_REWARD); };
            mStoryEventRewardTabButtonUI.mReleased += () => { mTabInfo.SetValueIfNotEqual(TAB_TYPE.STORY_EVENT_REWARD); };

            mMissionRewardTabButtonUI.mSpriteNameSelector = AtlasConst.CommonUI.GetTopTownstatusTab;
            mMissionRewardTabButtonUI.mLabelColorTypeSelector = UILabelColor.GetTabDesign;
            mStoryEventRewardTabButtonUI.mSpriteNameSelector = AtlasConst.CommonUI.GetTopTownstatusTab;
            mStoryEventRewardTabButtonUI.mLabelColorTypeSelector = UILabelColor.GetTabDesign;
        }

        private void ChnagedTab(TAB_TYPE tabType)
        {
            mMissionRewardTabButtonUI.SetIsSelected(tabType == TAB_TYPE.MISSION_REWARD);
            mStoryEventRewardTabButtonUI.SetIsSelected(tabType == TAB_TYPE.STORY_EVENT_REWARD);

            CreateScrollUI(tabType);
        }
        /// <summary>
        /// スクロール一覧を作ります。
        /// </summary>
        private void CreateScrollUI(TAB_TYPE tabType)
        {
            // Each case fills mScrollUI with a different data source. Both kinds of plate share
            // the same scroll UI.
            switch (tabType)
            {
                case TAB_TYPE.MISSION_REWARD: CreateMissionRewardScrollUI(); break;
                case TAB_TYPE.STORY_EVENT_REWARD: CreateStoryEventRewardScrollUI(); break;
            }
        }
        private void CreateMissionRewardScrollUI()
        {
            // Reads MissionList from the current event. A null event gives null, which is handled
            // the same as an empty list.
            ReadOnlyCollection<ClMissionMst> missionMsts = mStoryEventData == null ? null : mStoryEventData.MissionList;

            if (missionMsts == null || missionMsts.IsEmpty())
            {
                mScrollUI.Create(0);
                return;
            }

            // mInitialized is set before Create so each plate receives the event and the mission
            // at its index.
            mScrollUI.mInitialized = (index, plateUI) => plateUI.UpdateUI(mStoryEventData, missionMsts[index]);
            mScrollUI.Create(missionMsts.Count);
        }

        private void CreateStoryEventRewardScrollUI()
        {
            ReadOnlyCollection<ClStoryEventRewardMst> storyEventRewardMsts = mStoryEventData == null ? null : mStoryEventData.StoryEventRewardList;

            if (storyEventRewardMsts == null || storyEventRewardMsts.IsEmpty())
            {
                mScrollUI.Create(0);
                return;
            }

            // The result-reward plates need only the reward entry, not the event data.
            mScrollUI.mInitialized = (index, plateUI) => plateUI.UpdateUI(storyEventRewardMsts[index]);
            mScrollUI.Create(storyEventRewardMsts.Count);
        }
        #endregion
        #region フィールド

        /// <summary>
        /// 累積報酬タブ
        /// </summary>
        [SerializeField]
        [Label("累積報酬タブ")]
        private TabLabelButtonUI mMissionRewardTabButtonUI;

        /// <summary>
        /// 結果報酬タブ
        /// </summary>
        [SerializeField]
        [Label("結果報酬タブ")]
        private TabLabelButtonUI mStoryEventRewardTabButtonUI;

        /// <summary>
        /// スクロールUI
        /// </summary>
        [SerializeField]
        [Label("スクロールUI")]
        private ReliabilityRewardScrollUI mScrollUI;

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        [SerializeField]
        [Label("閉じるボタン")]
        private ButtonUI mCloseButton;

        /// <summary>
        /// ストーリーイベントデータ
        /// </summary>
        StoryEventDataWithMst mStoryEventData;

        /// <summary>
        /// Set on the first call to Init.
        /// </summary>
        bool mInit;

        /// <summary>
        /// 選択しているタブの情報
        /// </summary>
        readonly Selectable<TAB_TYPE> mTabInfo = new Selectable<TAB_TYPE>();
        #endregion
    }
}
