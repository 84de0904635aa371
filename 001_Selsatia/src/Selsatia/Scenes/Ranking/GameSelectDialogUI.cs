/*
 * Dialog that lists up to MAX_GAME matches of one stage as BattleItemUI rows under a title.
 * DoAwake builds the rows once and wires each row's round icon to report its own position through
 * mReleasedRoundIconUI. Open fills the rows from the given list, hides the unused ones, opens the
 * dialog and lays out the grid.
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
    /// ゲーム選択ダイアログUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class GameSelectDialogUI : DialogBaseComponent
    {
        /// <summary>
        /// 最大ゲーム数
        /// </summary>
        const int MAX_GAME = 6;

        [SerializeField]
        LabelUI mTitleLabelUI;
        [SerializeField]
        ButtonUI mCloseButtonUI;
        [SerializeField]
        UIGrid mGameListUI;
        [SerializeField]
        BattleItemUI mGameItemUIOriginal;

        /// <summary>
        /// ゲーム項目UIリスト
        /// </summary>
        readonly List<BattleItemUI> mGameItemUIList = new List<BattleItemUI>();

        /// <summary>
        /// 解放されたラウンドアイコンUIが実行する
        /// </summary>
        public Action<int> mReleasedRoundIconUI { private get; set; }

        protected override void DoAwake()
        {
            mCloseButtonUI.mReleased += () =>
            {
                Close();
            };

            var list = SelsatiaUtils.Instantiate(mGameItemUIOriginal, mGameListUI, MAX_GAME);
            mGameItemUIList.Set(list);
            mGameItemUIOriginal.SetActive(false);

            // Each closure keeps its own index, so releasing the round icon of the third row calls
            // mReleasedRoundIconUI with 2.
            mGameItemUIList.ForEach((val, index) =>
            {
                val.mReleasedRoundIconUI = () =>
                {
                    mReleasedRoundIconUI.Call(index);
                };
            });
        }

        /// <summary>
        /// ダイアログを開く
        /// </summary>
        public void Open(CsStageType type, IList<SeriesSeasonMatchDataWithMst> list)
        {
            mTitleLabelUI.SetTextFormatWith(type.ToText());

            mGameItemUIList.ForEach((val, index) =>
            {
                // ElementAtOrDefault yields null past the end of the list, so with 3 matches rows
                // 3 to 5 are hidden.
                var data = list.ElementAtOrDefault(index);

                if (data == null)
                {
                    val.SetActive(false);
                    return;
                }

                val.SetActive(true);
                val.SetDisp(index, data);
            });

            // The grid is repositioned right after opening and once more at the end of the frame.
            Open();

            mGameListUI.Reposition();

            this.CallWaitForEndOfFrame(() =>
            {
                mGameListUI.Reposition();
            });
        }
    }
}
