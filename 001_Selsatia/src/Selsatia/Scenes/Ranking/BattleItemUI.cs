/*
 * Shows one round of a two-team series as a scroll item, with a round icon and, for each side, the
 * team logo, score and win star. The top team goes on the central side and the bottom team on the
 * pacific side. SetDisp fills every widget from one match record and rebinds both team buttons.
 * Holding a team button opens that team's info dialog unless mCanOpenOtherTeamInfoDialog is false.
 * A release of the round icon is forwarded to whatever mReleasedRoundIconUI holds at that moment,
 * which the owning list assigns per item.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// バトル項目UI
    /// </summary>
    public sealed class BattleItemUI : ScrollItemBehaviour
    {
        [SerializeField]
        ButtonUI mRoundIconUI;
        [SerializeField]
        ButtonUI mCentralTeamButtonUI;
        [SerializeField]
        TeamLogoUI mCentralTeamIconUI;
        [SerializeField]
        WinStarUI mCentralStarIconUI;
        [SerializeField]
        LabelUI mCentralScoreLabelUI;
        [SerializeField]
        LabelUI mPacificScoreLabelUI;
        [SerializeField]
        WinStarUI mPacificStarIconUI;
        [SerializeField]
        ButtonUI mPacificTeamButtonUI;
        [SerializeField]
        TeamLogoUI mPacificTeamIconUI;

        /// <summary>
        /// 他チーム情報ダイアログUIを開くか
        /// </summary>
        public bool mCanOpenOtherTeamInfoDialog = true;

        /// <summary>
        /// 解放されたラウンドアイコンUIが実行する
        /// </summary>
        public System.Action mReleasedRoundIconUI { private get; set; }

        void Awake()
        {
            // Subscribed only once here, but the lambda reads mReleasedRoundIconUI at release
            // time, so a handler assigned after Awake still takes effect.
            mRoundIconUI.mReleased += () =>
            {
                mReleasedRoundIconUI.Call();
            };
        }

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='index'>項目の番号</param>
        /// <param name='data'>データ</param>
        public void SetDisp(int index, SeriesSeasonMatchDataWithMst data)
        {
            // Round numbers are one-based: index 0 selects the round 1 icon.
            var round = index + 1;
            var topTeamData = data.TopTeamData;
            var bottomTeamData = data.BottomTeamData;
            var topScore = data.TopScore;
            var bottomScore = data.BottomScore;

            mRoundIconUI.SetSpriteName(AtlasConst.FrontUI.get_ranking_japanseries_round(round));

            mCentralTeamIconUI.SetSpriteAtTeamData(topTeamData);
            // Each star gets its own side's score first and the opponent's second, which is why
            // the arguments are swapped for the pacific star below.
            mCentralStarIconUI.SetScore(topScore, bottomScore);
            mCentralScoreLabelUI.SetTextFormatWith(topScore);

            mPacificScoreLabelUI.SetTextFormatWith(bottomScore);
            mPacificStarIconUI.SetScore(bottomScore, topScore);
            mPacificTeamIconUI.SetSpriteAtTeamData(bottomTeamData);

            // Assigned with = rather than +=, so repeated SetDisp calls on a reused item replace
            // the handler instead of stacking them. The flag is read when the hold happens, so
            // SetCanOpenOtherTeamInfoDialog still applies after this call.
            mCentralTeamButtonUI.mHold = () =>
            {
                if (mCanOpenOtherTeamInfoDialog.IsFalse())
                {
                    return;
                }

                OtherTeamInfoDialogUI.Open(topTeamData);
            };

            mPacificTeamButtonUI.mHold = () =>
            {
                if (mCanOpenOtherTeamInfoDialog.IsFalse())
                {
                    return;
                }

                OtherTeamInfoDialogUI.Open(bottomTeamData);
            };
        }

        /// <summary>
        /// 他チーム情報ダイアログUIを可能かどうか設定する
        /// </summary>
        /// <param name="canOpenOtherTeamInfoDialog"></param>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            mCanOpenOtherTeamInfoDialog = canOpenOtherTeamInfoDialog;
        }
    }
}
