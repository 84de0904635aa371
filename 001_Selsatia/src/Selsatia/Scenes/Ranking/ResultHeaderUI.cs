/*
 * Fills a fixed row of team logos from a season ranking list, in list order.
 */
using Selsatia.Common;
using SydeRel;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// 結果ヘッダーUI
    /// </summary>
    public sealed class ResultHeaderUI : CachableMonoBehaviour
    {
        [SerializeField]
        TeamLogoUI[] mTeamIconUIList;

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name="seasonRankingList">シーズン順位リスト</param>
        public void SetDisp(IList<PennantSeasonRankingDataWithMst> seasonRankingList)
        {
            var teamList = seasonRankingList.Select(c => c.TeamData).ToArray();

            mTeamIconUIList.ForEach((var, index) =>
            {
                // Logos beyond the number of teams are skipped and keep their previous sprite:
                // with six logos and four teams, logos 4 and 5 are unchanged. Teams beyond the
                // logo count are not shown.
                if (teamList.Length <= index)
                {
                    return;
                }

                var.SetSpriteAtTeamData(teamList[index]);
            });
        }
    }
}
