/*
 * Shows pennant standings for the player's league in a scroll view and animates the climax series
 * border icon. Init registers the created-item handler and must run before UpdateUI. UpdateUI
 * waits for the end of the frame, activates everything, then calls CreateUI. CreateUI picks the
 * groups in the player's league, looks up each group's result by group index, sorts the results by
 * rank and sizes the list to them. Each created row reads the result at its index, and once
 * creation completes the border icon's scale tween starts.
 */
using UnityEngine;
using System;
using SydeRel;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Settings;

namespace Selsatia.Common.ScoreSheet
{
    /// <summary>
    /// ペナント順位スクロールSUI
    /// </summary>
    [Serializable]
    [DisallowMultipleComponent]
    public class PennantScrollUI : IRankingUI
    {
        [Serializable]
        public class ScrollUI : MultilineScrollUI<PennantScrollItemUI>
        {
        }

        [SerializeField] private GameObject mRoot;

        [SerializeField] private SpriteUI mCsBorderIcon; // アイコン反映

        [SerializeField] private ScrollUI mScrollUI;

        [SerializeField] private List<GameObject> mActiveObjectList;

        private List<NewTeamDataWithMst> mTeamList; // チーム一覧

        private List<NewTeamResultDataWithMst> mTeamResultList; // 成績一覧


        public void Init()
        {
            // Rows are filled only through this handler.
            mScrollUI.mCreated += (initializeItemData) => OnCreate(initializeItemData.mIndex, initializeItemData.mValue);
        }

        /// <summary>
        /// スクロールUI生成
        /// </summary>
        private void CreateUI(Action onComplated = null)
        {
            var digestList = MngDigestGroupInfo.List;

            // Keeps only the groups in the player's league, so teams from other leagues never
            // appear.
            var list = digestList.Where(c => c.LeagueType == MngDigestGroupInfo.MyLeagueType);
            mTeamList = list.ToList();
            // Results are matched to groups by GroupIndex and sorted ascending by rank, so row 0
            // holds the top rank. For example, results with ranks 3, 1 and 2 become rows ordered
            // 1, 2, 3.
            mTeamResultList = list.Select(c => 
                MngDigestGroupResultInfo.List.Find(x => x.GroupIndex == c.GroupIndex)
                ).OrderBy(c => c.Rank).ToList();

            // The row count follows the result list, one row per group in the league.
            mScrollUI.SetLimit(mTeamResultList.Count);
            mScrollUI.ClearAndCreate(onComplated);
        }

        /// <summary>
        /// 生成時に呼び出され
        /// </summary>
        /// <param name="index"></param>
        /// <param name="itemUI"></param>
        private void OnCreate(int index, PennantScrollItemUI itemUI)
        {
            var teamResultData = mTeamResultList[index];
            // Team data is found through the result's group index, so it always matches the sorted
            // row.
            var teamData = MngDigestGroupInfo.Find(teamResultData.GroupIndex);

            itemUI.UpdateUI(index, teamData, teamResultData);
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void UpdateUI()
        {
            CoroutineUtils.CallWaitForEndOfFrame(() =>
            {
                SetActive(true);

                // The border icon tween waits until the rows have been created.
                CreateUI(() =>
                {
                    iTweenExtensions.iTweenValueTo(mCsBorderIcon.GameObject, ScoreSheetSettings.CsBorderTween,
                        (value) =>
                        {
                            // Scales X and Y equally, following the CsBorderTween settings.
                            mCsBorderIcon.SetLocalScaleXY(value, value);
                        }, null);
                });
            });
        }

        /// <summary>
        /// 遅延する必要のあるアップデート処理
        /// </summary>
        public void LateUpdateUI()
        {
            SetActive(true);
        }

        /// <summary>
        /// アクティブ切り替え
        /// </summary>
        /// <param name="isActive"></param>
        private void SetActive(bool isActive)
        {
            mRoot.ToggleActive(isActive);
            mActiveObjectList.ForEach(c => c.ToggleActive(isActive));

            // Also toggles every row currently in the scroll list.
            mScrollUI.List.ForEach(c => c.ToggleActive(isActive));

            mCsBorderIcon.ToggleActive(isActive);
        }

        private void Visible()
        {
            mRoot.ToggleActive(true);
        }

        private void Invisible()
        {
            mRoot.ToggleActive(false);
        }
    }
}
