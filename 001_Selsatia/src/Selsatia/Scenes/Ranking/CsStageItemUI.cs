/*
 * Shows one stage of a series: the two team logos and a grid of up to MAX_SCORE score items, one
 * per match. Awake builds a fixed pool of score items from a template. SetDisp shows as many of
 * them as there are matches and hides the rest.
 */
using Selsatia.Common;
using SydeRel;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// ステージ項目UI
    /// </summary>
    [System.Serializable]
    public sealed class CsStageItemUI : CachableMonoBehaviour
    {
        /// <summary>
        /// 得点項目数
        /// </summary>
        const int MAX_SCORE = 6;

        [SerializeField]
        ButtonUI mBaseUI;
        [SerializeField]
        TeamLogoUI mLeftTeamIconUI;
        [SerializeField]
        TeamLogoUI mRightTeamIconUI;
        [SerializeField]
        UIGrid mScoreGridUI;
        [SerializeField]
        CsScoreItemUI mScoreItemUIOriginal;

        /// <summary>
        /// 得点項目UIリスト
        /// </summary>
        readonly List<CsScoreItemUI> mScoreItemUIList = new List<CsScoreItemUI>();

        /// <summary>
        /// 解放された時に実行する
        /// </summary>
        public event System.Action mReleased;

        void Awake()
        {
            mBaseUI.mReleased += () =>
            {
                mReleased.Call();
            };

            // Six copies are made once under the grid, and the template itself is hidden so only
            // the copies appear.
            var list = SelsatiaUtils.Instantiate(mScoreItemUIOriginal, mScoreGridUI, MAX_SCORE);
            mScoreItemUIList.Set(list);
            mScoreItemUIOriginal.SetActive(false);

            // The grid is laid out again at the end of the first frame, after the new copies
            // exist.
            this.CallWaitForEndOfFrame(() =>
            {
                mScoreGridUI.Reposition();
            });
        }

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='data'>データ</param>
        public void SetDisp(SeriesSeasonRankingDataWithMst data)
        {
            mLeftTeamIconUI.SetSpriteAtTeamData(data.TopTeamData);
            mRightTeamIconUI.SetSpriteAtTeamData(data.BottomTeamData);

            var list = data.SeriesSeasonMatchDataList;

            // With 4 matches, items 0 to 3 are shown and filled while items 4 and 5 are hidden.
            // Matches past the sixth have no item and are not shown.
            mScoreItemUIList.ForEach((val, index) =>
            {
                if (index < list.Length)
                {
                    val.SetActive(true);

                    val.SetDisp(list[index]);
                }
                else
                {
                    val.SetActive(false);
                }
            });

            // Re-lays out the grid after the visibility of the items has changed.
            mScoreGridUI.Reposition();
        }
    }
}
