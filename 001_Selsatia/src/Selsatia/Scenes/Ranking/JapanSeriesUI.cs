/*
 * Shows a series between the central and pacific teams. Each side gets its name, team power and
 * win count, and a scrolling list holds one BattleItemUI row per match. SetDisp fills the header
 * and rebuilds the list, giving each created row its match and wiring its round icon to raise
 * mReleasedRoundIconUI with that row's index. SetCanOpenOtherTeamInfoDialog passes the flag down
 * to the rows currently in the list.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// 日本シリーズUI
    /// </summary>
    [System.Serializable]
    public sealed class JapanSeriesUI : CachableMonoBehaviour, IActivable
    {
        [SerializeField]
        TeamNameLabelUI mCentralTeamNameLabelUI;
        [SerializeField]
        TeamParamUI mCentralTeamParamUI;
        [SerializeField]
        NumberSpriteUI mCentralWinCountLabelUI;
        [SerializeField]
        TeamNameLabelUI mPacificTeamNameLabelUI;
        [SerializeField]
        TeamParamUI mPacificTeamParamUI;
        [SerializeField]
        NumberSpriteUI mPacificWinCountLabelUI;
        [SerializeField]
        ScrollUI mScrollUI;

        /// <summary>
        /// 解放されたラウンドアイコンUIが実行する
        /// </summary>
        public event Action<int> mReleasedRoundIconUI;

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='data'>データ</param>
        public void SetDisp(SeriesSeasonRankingDataWithMst data)
        {
            // A null record leaves whatever was shown before untouched.
            if (data == null)
            {
                return;
            }

            var centralTeamData = data.CentralTeamData;
            var pacificTeamData = data.PacificTeamData;
            var seriesSeasonMatchDataList = data.SeriesSeasonMatchDataList;

            mCentralTeamNameLabelUI.SetDisp(centralTeamData);
            mPacificTeamNameLabelUI.SetDisp(pacificTeamData);
            mCentralTeamParamUI.SetTeamPower(centralTeamData.TeamPower);
            mPacificTeamParamUI.SetTeamPower(pacificTeamData.TeamPower);
            mCentralWinCountLabelUI.SetText(data.CentralWinCount);
            mPacificWinCountLabelUI.SetText(data.PacificWinCount);
            // The callback captures this call's match list, so rows are filled from it. It is
            // assigned before ClearAndCreate, which receives the match count.
            mScrollUI.mInitializedItem = (n) =>
            {
                var index = n.mIndex;
                var val = n.mValue;

                var data2 = seriesSeasonMatchDataList.ElementAtOrDefault(index);

                // Replaced on each initialization, so a row reports the index it was last
                // initialized with.
                val.mReleasedRoundIconUI = () =>
                {
                    mReleasedRoundIconUI.Call(index);
                };

                val.SetDisp(index, data2);
            };
            mScrollUI.ClearAndCreate(seriesSeasonMatchDataList.Length);
        }

        /// <summary>
        /// アクティブを設定する
        /// </summary>
        /// <param name='isActive'>是非、アクティブにするか</param>
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }

        /// <summary>
        /// 他チーム情報ダイアログUIを可能かどうか設定する
        /// </summary>
        /// <param name="canOpenOtherTeamInfoDialog"></param>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            // The flag is not stored here and only reaches rows that exist in mScrollUI.List at
            // the time of the call.
            mScrollUI.List.ForEach(val =>
            {
                val.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
            });
        }

        /// <summary>
        /// スクロールUI
        /// </summary>
        [System.Serializable]
        public sealed class ScrollUI : MultilineScrollUI<BattleItemUI>
        {
        }
    }
}
