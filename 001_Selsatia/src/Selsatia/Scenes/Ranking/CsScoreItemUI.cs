/*
 * Shows one match score as two mirrored sides: the left star and label use TopScore, and the right
 * ones use BottomScore. Each star gets its own side's score first and the other side's score
 * second, so both compare the same pair from opposite ends.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    [Serializable]
    public sealed class CsScoreItemUI : CachableMonoBehaviour
    {
        [SerializeField]
        private WinStarUI mLeftStarIconUI;

        [SerializeField]
        private LabelUI mLeftScoreLabelUI;

        [SerializeField]
        private WinStarUI mRightStarIconUI;

        [SerializeField]
        private LabelUI mRightScoreLabelUI;

        public void SetDisp(SeriesSeasonMatchDataWithMst data)
        {
            this.mLeftStarIconUI.SetScore(data.TopScore, data.BottomScore);
            this.mLeftScoreLabelUI.SetTextFormatWith(data.TopScore);
            this.mRightStarIconUI.SetScore(data.BottomScore, data.TopScore);
            this.mRightScoreLabelUI.SetTextFormatWith(data.BottomScore);
        }
    }
}
