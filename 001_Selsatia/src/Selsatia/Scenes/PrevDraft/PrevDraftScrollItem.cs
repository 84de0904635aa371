/*
 * Builds one round of past draft nominations for the scroll list. The parameter class turns each
 * team's draft data into one nomination entry per team for a given round index and stores the
 * round number from 1. The scroll item gives entry k to its k-th nomination panel, sets the round
 * title and passes selection highlighting to every panel.
 */
using System;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.PrevDraft
{
    /// <summary>
    /// 指名関数分行われるスクロール用の項目
    /// </summary>
    public class PrevDraftScrollItem : ScrollItemBehaviour
    {
        /// <summary>指名選手の情報用のUI</summary>
        [UnityEngine.SerializeField]
        private PrevDraftNominationInfoUi[] mNominationCollection = default;

        /// <summary>指名タイトル</summary>
        [UnityEngine.SerializeField]
        private LabelUI mNomainationTitle = default;

        /// <summary>
        /// UI設定
        /// </summary>
        /// <param name="param">UI用のパラメータ</param>
        /// <param name="playerSelected">選手選択時の処理</param>
        public void SetUi(PrevDraftScrollItemUiParameter param, Action<ClNewCharacterMst, RARE> playerSelected)
        {
            // Panels are matched to entries by position, so there must be at least as many entries
            // as panels; extra entries are not shown.
            this.mNominationCollection.ForEach((nominationInfoUi, index) =>
            {
                nominationInfoUi.SetUi(param.NominationInfoParamCollection[index], playerSelected);
            });

            // The title uses the round number from SelectedIndex, which starts at 1.
            this.mNomainationTitle.SetText(SYSTEM_TEXT_ID.PrevDraft_Nomination.FormatWith(param.SelectedIndex));
        }

        /// <summary>
        /// 選択したキャラクター設定処理
        /// </summary>
        /// <param name="mst">マスター</param>
        public void SetSelected(ClNewCharacterMst mst)
        {
            // The scene calls this on every scroll item, so a pick in one round updates
            // highlighting across all rounds.
            this.mNominationCollection.ForEach(ui => ui.SetSelected(mst));
        }
    }

    /// <summary>
    /// スクロール項目用のUIパラメータ
    /// </summary>
    public class PrevDraftScrollItemUiParameter
    {
        /// <summary>指名くないようのパラメータ</summary>
        public PrevDraftNominationInfoUiParameter[] NominationInfoParamCollection { get; private set; }

        /// <summary>指名順の数</summary>
        public int SelectedIndex { get; private set; }

        /// <summary>
        /// ドラフト指名のスクロールUI用のパラメータの作成
        /// </summary>
        /// <param name="draftDataCollection">指名結果はデータのコレクション</param>
        /// <param name="index">指名回数</param>
        public PrevDraftScrollItemUiParameter(PrevDraftData[] draftDataCollection, int index)
        {
            // One entry per team, in the order of the draft data array, each holding that team's
            // member for this round and the team name.
            this.NominationInfoParamCollection = draftDataCollection
                .Select((draftData) =>
                {
                    return new PrevDraftNominationInfoUiParameter(draftData.GetMemberData(index), draftData.TeamName);
                })
                .ToArray();

            // Stored from 1 for display: index 0 becomes round 1.
            this.SelectedIndex = index + 1;
        }
    }
}
