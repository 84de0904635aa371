/*
 * Lists the reward for each GM rank. Ranks are sorted highest first and paired with their mission,
 * then shown in a pool of item rows that grows as needed and is reused across opens. DoAwake hooks
 * the open and close phases so that the list and the close button can only be used once the dialog
 * is fully open.
 */
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>報酬一覧画面</summary>
    [DisallowMultipleComponent]
    class RoadToGmRewardDialog : DialogBaseComponent
    {
        [SerializeField] private RoadToGmRewardItemUi mReweadItemOrigin;
        [SerializeField] private List<RoadToGmRewardItemUi> mRewardItemCollection;
        [SerializeField] private UIGrid mGrid;
        [SerializeField] private UIScrollView mScroll;
        [SerializeField] private ButtonUI mCloseButton;

        /// <summary>開く</summary>
        public void Open( LordaNia.ClGmRankMst[] mstCollection, Action onComplete = null )
        {
            // Runs when this dialog closes; a null onComplete adds nothing to the delegate.
            mClosedOnce += onComplete;

            // Example: with ranks 1, 2 and 3, where rank 2's mission is not in ClMissionTable, the
            // rows show rank 3 and then rank 1.
            var dataList = mstCollection
                           .OrderByDescending(mst => mst.Rank)
                           .Select( mst => new { rankMst = mst, missionMst = ClMissionTable.Items.Find(data => data.MissionId == mst.MissionId) } )
                           .Where(dataWithMst => dataWithMst.missionMst != null )
                           .ToList();
            
            // Rows are only ever added; a zero or negative difference creates nothing.
            var needMakeCount = dataList.Count - mRewardItemCollection.Count;
            var rewardGrid = mReweadItemOrigin.transform.parent.gameObject;
            for (int i = 0; i < needMakeCount; i++)
            {
                var createped = NGUITools.AddChild( rewardGrid, mReweadItemOrigin.gameObject );
                mRewardItemCollection.Add( createped.GetComponent<RoadToGmRewardItemUi>() );
            }

            mRewardItemCollection
                .ForEach((ui, index) =>
                {
                    // Surplus rows from an earlier, longer list are hidden, and rows in range are
                    // reactivated because an earlier open may have hidden them.
                    if (dataList.Count <= index)
                    {
                        ui.SetActive( false );
                        return;
                    }

                    ui.SetActive( true );
                    var data = dataList[ index ];
                    ui.SetUi(data.missionMst, data.rankMst.RewardTitle);
                });

            mGrid.Reposition();
            
            base.Open();
        }

        /// <summary>初期化処理</summary>
        protected override void DoAwake()
        {
            mStartedOpen += () =>
            {
                // The list stays hidden during the open phase and is shown again, scrolled back to
                // its start, once the dialog is open.
                mScroll.SetActive( false );
                mCloseButton.Enable = false;
            };
            mOpened += () =>
            {
                mScroll.SetActive( true );
                mScroll.ResetPosition();
                mCloseButton.Enable = true;
            };
            mStartedClose += () =>
            {
                // Disabled as soon as closing starts so the button cannot call Close a second
                // time.
                mCloseButton.Enable = false;
            };
            mCloseButton.mReleased += () =>
            {
                Close();
            };
        }
    }
}
