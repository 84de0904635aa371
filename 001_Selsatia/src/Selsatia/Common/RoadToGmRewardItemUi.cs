/*
 * Fills one reward row. It looks up every reward of the given mission and grows a reused pool of
 * icons cloned from a template. It shows one icon per reward, hides the rest, lays out the table
 * and sets the row title.
 */
using SydeRel;
using LordaNia;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>報酬アイテムUI</summary>
    public class RoadToGmRewardItemUi : CachableMonoBehaviour
    {
        [SerializeField] private LabelUI mRewardTitle;
        [SerializeField] private UITable mIconTable;
        [SerializeField] private RoadToGmRewardItemIcon mIconOrigin;

        [SerializeField] private List<RoadToGmRewardItemIcon> mIconCollection = new List<RoadToGmRewardItemIcon>();

        /// <summary>UI反映</summary>
        public void SetUi(ClMissionMst missionMst, string rewardTitle)
        {
            // Rewards are matched by the mission's MissionId against the whole reward table.
            var rewardMstCollection = ClMissionRewardTable.FindAllAtMissionId(ClMissionRewardTable.Items, missionMst.MissionId);
            var rewardCount = rewardMstCollection.Length;
            // With 3 rewards and 5 icons left from an earlier row this is -2, so nothing is cloned
            // and icons 3 and 4 are hidden.
            var needMakeCount = rewardCount - mIconCollection.Count;
            var rewardGrid = mIconOrigin.transform.parent.gameObject;

            for(int i = 0; i < needMakeCount; i++)
            {
                var createped = NGUITools.AddChild( rewardGrid, mIconOrigin.gameObject );
                mIconCollection.Add( createped.GetComponent<RoadToGmRewardItemIcon>() );
            }
            
            mIconCollection
                .ForEach((icon, index) =>
                {
                    if (rewardCount <= index)
                    {
                        icon.SetActive( false );
                        return;
                    }

                    // Reactivated because an earlier, shorter row may have hidden this icon.
                    icon.SetActive( true );
                    var mst = rewardMstCollection[ index ];
                    icon.SetUi( mst );
                });

            mIconTable.Reposition();
            
            mRewardTitle.SetText( rewardTitle );
        }
    }
}
