/*
 * Lists Japan Series matches in a scroll view, one row per entry in the season ranking data's
 * match list. Init must run before CreateUI so the created-item handler is registered; each
 * created row then reads the match at its own index. UpdateUI rebuilds the whole list, and
 * LateUpdateUI shows the listed objects.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Common.ScoreSheet
{
    /// <summary>
    /// 日本シリーズ表示
    /// </summary>
    [Serializable]
    [DisallowMultipleComponent]
    public class JapanSeriesScrollUI : IRankingUI
    {
        [Serializable]
        public class ScrollUI : MultilineScrollUI<JapanSeriesScollItemUI>
        {
        }

        [SerializeField] private ScrollUI mScrollUI;
        [SerializeField] private List<GameObject> mActiveList;

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // Without this handler, created rows are never filled with match data.
            mScrollUI.mCreated += (onInitializeItemData) => OnCreate(onInitializeItemData.mIndex, onInitializeItemData.mValue);
        }

        public void CreateUI(Action onComplated = null)
        {
            // The row count equals the match list length, so an empty list produces no rows.
            var idx = MngSeasonRankingData.JapanSeriesData.SeriesSeasonMatchDataList.Length;
            mScrollUI.SetLimit(idx);
            mScrollUI.ClearAndCreate(onComplated);
        }

        public void UpdateUI()
        {
            CreateUI();
        }

        public void LateUpdateUI()
        {
            SetActive(true);
        }

        /// <summary>
        /// 生成時に呼び出され
        /// </summary>
        /// <param name="index"></param>
        /// <param name="itemUI"></param>
        private void OnCreate(int index, JapanSeriesScollItemUI itemUI)
        {
            // Reads the same list that CreateUI counted, so the list must not change between
            // creation and this call.
            var data = MngSeasonRankingData.JapanSeriesData.SeriesSeasonMatchDataList[index];
            itemUI.UpdateUI(index, data);
        }

        public void SetActive(bool isActive)
        {
            mActiveList.ForEach(c => c.SetActive(isActive));
        }

        public void ResetPosition()
        {
            mScrollUI.ResetPosition();
        }
    }
}
