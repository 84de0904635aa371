/*
 * Builds the league standings scroll from the digest group lists. Init must run first so that each
 * created row is filled by OnCreate. CreateUI then pairs every team with its result by GroupIndex,
 * sorts those results by rank and creates one row per result. SetActive also toggles the extra
 * objects and every created row, while Visible and Invisible touch only the root.
 */
namespace Selsatia.Common.ScoreSheet
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SydeRel;
    using UnityEngine;

    [Serializable]
    [DisallowMultipleComponent]
    public class InterLeagueScrollUI
    {
        [Serializable]
        public class ScrollUI : MultilineScrollUI<InterLeagueScrollItemUI> { }

        #region バインディング項目

        [SerializeField]
        ScrollUI mScrollUI = null;

        [SerializeField]
        GameObject mRoot = null;


        [SerializeField]
        List<GameObject> mActiveList = null;


        #endregion

        List<NewTeamDataWithMst> mTeamList;
        List<NewTeamResultDataWithMst> mTeamResultList;

        // ------------------------------
        // メソッド

        public void Init()
        {
            mScrollUI.mCreated += (data) => OnCreate(data.mIndex, data.mValue);
        }

        public void CreateUI(Action onComplated = null)
        {
            mTeamList = MngDigestGroupInfo.List.ToList();

            mTeamResultList = MngDigestGroupInfo.List
                .Select(c => MngDigestGroupResultInfo.List.Find(x => x.GroupIndex == c.GroupIndex))
                .OrderBy(c => c.Rank)
                .ToList();

            mScrollUI.SetLimit(mTeamResultList.Count);
            mScrollUI.ClearAndCreate(onComplated);
        }

        /// <summary>
        /// index is a position in the rank-sorted result list, so row 0 is the top-ranked entry.
        /// The team is looked up from the result's GroupIndex rather than by its position in
        /// mTeamList.
        /// </summary>
        public void OnCreate(int index, InterLeagueScrollItemUI itemUI)
        {
            var resultData = mTeamResultList[index];
            var teamData = MngDigestGroupInfo.Find(resultData.GroupIndex);

            itemUI.UpdateUI(index, teamData, resultData);
        }
        public void SetActive(bool isActive)
        {
            mRoot.ToggleActive(isActive);
            mActiveList.ForEach(c => c.ToggleActive(isActive));
            mScrollUI.List.ForEach(c => c.ToggleActive(isActive));
        }

        // 可視化のみを行うメソッド
        public void Visible()
        {
            mRoot.ToggleActive(true);
        }

        public void Invisible()
        {
            mRoot.ToggleActive(false);
        }
    }
}
