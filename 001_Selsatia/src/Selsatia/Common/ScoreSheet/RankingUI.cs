/*
 * Chooses which ranking view the score sheet shows based on the current season stage: the climax
 * series view, the Japan Series view, or pennant standings for any other stage. Awake initializes
 * all three views so their handlers are in place. UpdateUI hides the listed objects, picks a view
 * and updates it, and LateUpdateUI forwards to that same view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.ScoreSheet
{
    /// <summary>
    /// スコアシート内、リキングスクロール
    /// </summary>
    [Serializable]
    [DisallowMultipleComponent]
    public class RankingUI : CachableMonoBehaviour
    {
        [SerializeField] private SpriteUI mHeaderUI; // ヘッダー

        [SerializeField] private PennantScrollUI mPennantScrollUI; // 順位反映

        [SerializeField] private JapanSeriesScrollUI mJsUI; // 日本シリーズ情報

        [SerializeField] private ClimaxSeriesUI mCsUI; // クライマックスシリーズ情報

        [SerializeField] private List<GameObject>  mDeactiveList; // ディアクティブするオブジェクトリスト

        /// <summary>
        /// Set by UpdateUI. LateUpdateUI reads it, so UpdateUI must run first.
        /// </summary>
        private IRankingUI mRankingUI; // バトルタイプ

        public void UpdateUI()
        {
            mDeactiveList.ForEach(c => c.SetActive(false));

            // The view is chosen again on every UpdateUI, so a stage change takes effect on the
            // next update.
            mRankingUI = GetRankingUI(MatchingManager.Current);
            mRankingUI.UpdateUI();
        }

        private void Awake()
        {
            mPennantScrollUI.Init();
            mCsUI.Init();
            mJsUI.Init();
        }

        private IRankingUI GetRankingUI(SEASON_DELIMITER_TYPE seasonDelimiterType)
        {
            switch (seasonDelimiterType)
            {
                case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
                    return mCsUI;
                case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
                    return mJsUI;
                default:
                    return mPennantScrollUI;
            }
        }

        public void LateUpdateUI()
        {
            mRankingUI.LateUpdateUI();
        }

        /// <summary>
        /// ポジションをリセット
        /// </summary>
        public void ResetPosition()
        {
            // Only the Japan Series list is reset, whichever view is currently shown.
            mJsUI.ResetPosition();
        }
    }
}
