/*
 * One row of a season result table, holding the rank, team logo and name, and a fixed set of score
 * labels filled from the record's text list. SetDisp also rebinds the logo button so that holding
 * it opens the team's info dialog unless mCanOpenOtherTeamInfoDialog is false.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// 結果項目UI
    /// </summary>
    public sealed class ResultItemUI : ScrollItemBehaviour
    {
        [SerializeField]
        TextureUI mBaseDarkUI;
        [SerializeField]
        TextureUI mBaseLightUI;
        [SerializeField]
        LabelUI mRankLabelUI;
        [SerializeField]
        ButtonUI mTeamIconButtonUI;
        [SerializeField]
        TeamLogoUI mTeamIconUI;
        [SerializeField]
        TeamNameLabelUI mTeamNameLabelUI;
        [SerializeField]
        LabelUI[] mScoreLabelUIList;

        /// <summary>
        /// 他チーム情報ダイアログUIを開くか
        /// </summary>
        public bool mCanOpenOtherTeamInfoDialog = true;

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='index'>項目の番号</param>
        /// <param name='data'>データ</param>
        public void SetDisp(int index, PennantSeasonRankingDataWithMst data)
        {
            // Odd indexes use the dark base and even indexes the light one, giving alternating row
            // backgrounds.
            var isOdd = index.IsOdd();
            var teamData = data.TeamData;

            mBaseDarkUI.SetActive(isOdd);
            mBaseLightUI.SetActive(!isOdd);

            mRankLabelUI.SetText(data.Rank);
            mTeamIconUI.SetSpriteAtTeamData(teamData);
            mTeamNameLabelUI.SetText(teamData.TeamName);
            mTeamNameLabelUI.SetColor(data.IsMyTeam);

            // Replaced on every SetDisp, so a reused row never holds more than one handler. The
            // flag is checked when the hold happens.
            mTeamIconButtonUI.mHold = () =>
            {
                if (mCanOpenOtherTeamInfoDialog.IsFalse())
                {
                    return;
                }

                OtherTeamInfoDialogUI.Open(data.TeamData);
            };

            SetScoreDisp(data.TextList);
        }

        /// <summary>
        /// 他チーム情報ダイアログUIを可能かどうか設定する
        /// </summary>
        /// <param name="canOpenOtherTeamInfoDialog"></param>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            mCanOpenOtherTeamInfoDialog = canOpenOtherTeamInfoDialog;
        }

        /// <summary>
        /// 得点を表示する
        /// </summary>
        /// <param name="textList">文字列のリスト</param>
        void SetScoreDisp(IList<string> textList)
        {
            mScoreLabelUIList.ForEach((val, index) =>
            {
                // Labels past the end of the text list keep their previous text: with five labels
                // and three texts, labels 3 and 4 keep old values. Extra texts beyond the label
                // count are ignored.
                if (textList.Count <= index)
                {
                    return;
                }

                var text = textList[index];

                val.SetText(text);
            });
        }
    }
}
