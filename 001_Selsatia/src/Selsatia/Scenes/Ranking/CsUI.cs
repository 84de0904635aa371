/*
 * Builds a two-league playoff bracket from ranking entries. For each league it finds the
 * first-stage and final-stage entries, picks three teams into slots 1 to 3, decides the final's
 * winner from win counts, and then fills the team, stage and line widgets. SetDisp returns at the
 * first missing piece, leaving the widgets as they were last shown. Taps on the four stage items
 * are re-raised as mReleasedStageItemUI with the matching CsStageType.
 * SetCanOpenOtherTeamInfoDialog passes one flag to all six team items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    [Serializable]
    public sealed class CsUI : CachableMonoBehaviour, IActivable
    {
        [SerializeField]
        private TeamNameLabelUI mCentralVictoryTeamNameLabelUI;

        [SerializeField]
        private TeamNameLabelUI mPacificVictoryTeamNameLabelUI;

        [SerializeField]
        private CsTeamItemUI mCentral1TeamItemUI;

        [SerializeField]
        private CsTeamItemUI mCentral2TeamItemUI;

        [SerializeField]
        private CsTeamItemUI mCentral3TeamItemUI;

        [SerializeField]
        private CsTeamItemUI mPacific1TeamItemUI;

        [SerializeField]
        private CsTeamItemUI mPacific2TeamItemUI;

        [SerializeField]
        private CsTeamItemUI mPacific3TeamItemUI;

        [SerializeField]
        private CsStageItemUI mCentral1stStageItemUI;

        [SerializeField]
        private CsStageItemUI mCentralFinalStageItemUI;

        [SerializeField]
        private CsStageItemUI mPacific1stStageItemUI;

        [SerializeField]
        private CsStageItemUI mPacificFinalStageItemUI;

        /// <summary>
        /// Bracket line pieces. Each stage has a top and bottom pair, and SetDisp switches them on
        /// or off at its end.
        /// </summary>
        [SerializeField]
        private UIBase mLineCentralFirstStageTop;

        [SerializeField]
        private UIBase mLineCentralFirstStageBottom;

        [SerializeField]
        private UIBase mLineCentralFinalStageTop;

        [SerializeField]
        private UIBase mLineCentralFinalStageBottom;

        [SerializeField]
        private UIBase mLinePacificFirstStageTop;

        [SerializeField]
        private UIBase mLinePacificFirstStageBottom;

        [SerializeField]
        private UIBase mLinePacificFinalStageTop;

        [SerializeField]
        private UIBase mLinePacificFinalStageBottom;

        /// <summary>
        /// タップに反応する処理に渡される値
        /// </summary>
        public event Action<CsStageType> mReleasedStageItemUI;

        /// <summary>
        /// CsTeamItemUIのリスト
        /// </summary>
        private readonly List<CsTeamItemUI> mCsTeamItemUIList = new List<CsTeamItemUI>();

        /// <summary>
        /// Gathers the six team items in a fixed order so that SetCanOpenOtherTeamInfoDialog can
        /// reach all of them.
        /// </summary>
        private void Awake()
        {
            this.mCsTeamItemUIList.Set
            (
                this.mCentral1TeamItemUI,
                this.mCentral2TeamItemUI,
                this.mCentral3TeamItemUI,
                this.mPacific1TeamItemUI,
                this.mPacific2TeamItemUI,
                this.mPacific3TeamItemUI
            );

            // Each stage item is bound to one fixed stage type, so listeners learn which of the
            // four items was tapped without any further data.
            this.mCentral1stStageItemUI.mReleased += () => this.mReleasedStageItemUI.Call(CsStageType.CENTRAL_FIRST);
            this.mCentralFinalStageItemUI.mReleased += () => this.mReleasedStageItemUI.Call(CsStageType.CENTRAL_FINAL);
            this.mPacific1stStageItemUI.mReleased += () => this.mReleasedStageItemUI.Call(CsStageType.PACIFIC_FIRST);
            this.mPacificFinalStageItemUI.mReleased += () => this.mReleasedStageItemUI.Call(CsStageType.PACIFIC_FINAL);
        }

        /// <summary>
        /// 画面更新
        /// </summary>
        public void SetDisp(IList<SeriesSeasonRankingDataWithMst> list)
        {
            // Entries are split by league, and the same steps then run for each league with the
            // same early returns.
            var centralList = list.FindAllAtLeagueType(LEAGUE_TYPE.CENTRAL);
            var pacificList = list.FindAllAtLeagueType(LEAGUE_TYPE.PACIFIC);

            var central1stStage = centralList.Find(c => c.IsFirstStage);
            var centralFinalStage = centralList.Find(c => c.IsFinalStage);

            // Both leagues must have a first-stage and a final-stage entry; otherwise nothing is
            // updated.
            if (central1stStage == null || centralFinalStage == null)
            {
                return;
            }

            var pacific1stStage = pacificList.Find(c => c.IsFirstStage);
            var pacificFinalStage = pacificList.Find(c => c.IsFinalStage);

            if (pacific1stStage == null || pacificFinalStage == null)
            {
                return;
            }

            // Collects the group indices of every entry in the league, duplicates included. An
            // empty result for either league stops the update.
            var centralGroupIndexList = centralList.SelectMany(c => c.GroupIndexList).ToArray();
            var pacificGroupIndexList = pacificList.SelectMany(c => c.GroupIndexList).ToArray();

            if (centralGroupIndexList.IsNullOrEmpty() || pacificGroupIndexList.IsNullOrEmpty())
            {
                return;
            }

            // Slot 2 of each league is the team for the first element of GetDistinct's result. If
            // no group info is found for either league's slot 2, nothing is shown.
            var centralTeamItemData2 = Common.Users.MngGroupInfo.FindAtGroupIndex(centralGroupIndexList.GetDistinct().FirstOrDefault());
            var pacificTeamItemData2 = Common.Users.MngGroupInfo.FindAtGroupIndex(pacificGroupIndexList.GetDistinct().FirstOrDefault());

            if (centralTeamItemData2 == null || pacificTeamItemData2 == null)
            {
                return;
            }

            centralGroupIndexList = centralGroupIndexList.Where(c => c != centralTeamItemData2.GroupIndex).ToArray();
            pacificGroupIndexList = pacificGroupIndexList.Where(c => c != pacificTeamItemData2.GroupIndex).ToArray();

            // Slot 3 is the other team of the first stage, meaning the first group index in its
            // list that differs from slot 2's. For example, with a first stage of [4, 2] and slot
            // 2 being 4, slot 3 is group 2.
            var central1stGroupIndex = central1stStage.GroupIndexList.Find(c => c != centralTeamItemData2.GroupIndex);
            var central1stTeamItemData = Common.Users.MngGroupInfo.FindAtGroupIndex(central1stGroupIndex);

            if (central1stTeamItemData == null)
            {
                return;
            }

            // Slot 1 is found the same way from the final stage. With a final of [4, 6] and slot 2
            // being 4, slot 1 is group 6.
            var centralFinalGroupIndex = centralFinalStage.GroupIndexList.Find(c => c != centralTeamItemData2.GroupIndex);
            var centralTeamItemData1 = Common.Users.MngGroupInfo.FindAtGroupIndex(centralFinalGroupIndex);

            if (centralTeamItemData1 == null)
            {
                return;
            }

            var pacific1stGroupIndex = pacific1stStage.GroupIndexList.Find(c => c != pacificTeamItemData2.GroupIndex);
            var pacific1stTeamItemData = Common.Users.MngGroupInfo.FindAtGroupIndex(pacific1stGroupIndex);

            if (pacific1stTeamItemData == null)
            {
                return;
            }

            var pacificFinalGroupIndex = pacificFinalStage.GroupIndexList.Find(c => c != pacificTeamItemData2.GroupIndex);
            var pacificTeamItemData1 = Common.Users.MngGroupInfo.FindAtGroupIndex(pacificFinalGroupIndex);

            if (pacificTeamItemData1 == null)
            {
                return;
            }

            // 優勝チームは？
            var tmp1 = centralFinalStage.GetWinCount(centralTeamItemData1.GroupIndex);
            var tmp2 = centralFinalStage.GetWinCount(centralTeamItemData2.GroupIndex);
            // Slot 1 wins unless slot 2 has at least two more final-stage wins than slot 1. With 3
            // wins against 4, the check is 4 <= 4, so slot 1 wins; with 3 against 5, the check is
            // 5 <= 4, which is false, so slot 2 wins. The winner is then looked up in the final
            // stage's TeamList.
            var centralTeamVictory = (tmp2 <= (tmp1 + 1))
                                   ? centralFinalStage.TeamList.Find(c => c.GroupIndex == centralTeamItemData1.GroupIndex)
                                   : centralFinalStage.TeamList.Find(c => c.GroupIndex == centralTeamItemData2.GroupIndex);

            var tmp3 = pacificFinalStage.GetWinCount(pacificTeamItemData1.GroupIndex);
            var tmp4 = pacificFinalStage.GetWinCount(pacificTeamItemData2.GroupIndex);
            // Same rule for the other league: slot 2 wins only when tmp4 is greater than tmp3 + 1.
            var pacificTeamVictory = (tmp4 <= (tmp3 + 1))
                                   ? pacificFinalStage.TeamList.Find(c => c.GroupIndex == pacificTeamItemData1.GroupIndex)
                                   : pacificFinalStage.TeamList.Find(c => c.GroupIndex == pacificTeamItemData2.GroupIndex);

            // A winner missing from either TeamList stops the update before any widget changes.
            if (centralTeamVictory == null || pacificTeamVictory == null)
            {
                return;
            }

            //---------
            // SetDisp
            // -------
            this.mCentralVictoryTeamNameLabelUI.SetDisp(centralTeamVictory);
            this.mPacificVictoryTeamNameLabelUI.SetDisp(pacificTeamVictory);

            // Slot 1 is the final-stage opponent, slot 2 is the team that both opponents were
            // chosen against, and slot 3 is the first-stage opponent.
            this.mCentral1TeamItemUI.SetDisp(centralTeamItemData1);
            this.mCentral2TeamItemUI.SetDisp(centralTeamItemData2);
            this.mCentral3TeamItemUI.SetDisp(central1stTeamItemData);

            this.mPacific1TeamItemUI.SetDisp(pacificTeamItemData1);
            this.mPacific2TeamItemUI.SetDisp(pacificTeamItemData2);
            this.mPacific3TeamItemUI.SetDisp(pacific1stTeamItemData);

            this.mCentral1stStageItemUI.SetDisp(central1stStage);
            this.mCentralFinalStageItemUI.SetDisp(centralFinalStage);
            this.mPacific1stStageItemUI.SetDisp(pacific1stStage);
            this.mPacificFinalStageItemUI.SetDisp(pacificFinalStage);

            //線: 1stステージの勝ったチームは常時表示したまま
            this.mLineCentralFirstStageTop.SetActive(true);
            // These lines read no first-stage result: top is always on and bottom is always off.
            this.mLineCentralFirstStageBottom.SetActive(false);

            //線: ファイナルステージの勝ったチーム表示
            this.mLineCentralFinalStageTop.SetActive(centralTeamVictory == centralTeamItemData1);
            // The final-stage lines follow the winner chosen above, compared by == with the slot 1
            // and slot 2 team data; if the winner matches neither, both lines stay off.
            this.mLineCentralFinalStageBottom.SetActive(centralTeamVictory == centralTeamItemData2);

            //線: 1stステージの勝ったチームは常時表示したまま
            this.mLinePacificFirstStageTop.SetActive(true);
            this.mLinePacificFirstStageBottom.SetActive(false);

            //線: ファイナルステージの勝ったチーム表示
            this.mLinePacificFinalStageTop.SetActive(pacificTeamVictory == pacificTeamItemData1);
            this.mLinePacificFinalStageBottom.SetActive(pacificTeamVictory == pacificTeamItemData2);
        }

        /// <summary>
        /// Toggles the whole GameObject, including every child widget of the bracket.
        /// </summary>
        public void SetActive(bool isActive)
        {
            this.gameObject.SetActive(isActive);
        }

        /// <summary>
        /// Applies one flag to every team item gathered in Awake. Called before Awake, it reaches
        /// no items because the list is still empty.
        /// </summary>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            this.mCsTeamItemUIList.ForEach(c =>
            {
                c.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
            });
        }
    }
}
