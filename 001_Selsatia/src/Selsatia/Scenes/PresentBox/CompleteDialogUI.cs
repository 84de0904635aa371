/*
 * Dialog that lists received presents as ReceiveItemUI rows in a grid. The scroll object is hidden
 * when opening starts and shown once the dialog has opened. It is cleared and hidden when closing
 * starts and hidden again on close. Both Open overloads lead to the list version, which rebuilds
 * the grid before the base Open runs. The close button and the Close override both clear the grid
 * before base closing.
 */
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.PresentBox
{
    /// <summary>
    /// プレゼント受け取り完了ダイアログUIクラス
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class CompleteDialogUI : DialogBaseComponent
    {
        #region SerializeField
        [SerializeField]
        ButtonUI mCloseButtonUI;
        [SerializeField]
        GameObject mScrollUIObject;
        [SerializeField]
        ScrollUI mScrollUI;
        #endregion


        protected override void DoAwake()
        {
            mCloseButtonUI.mReleased += () =>
            {
                Close();
            };
            // Keeps the new rows hidden during the opening phase; mOpened shows them afterwards.
            mStartedOpen += () =>
            {
                mScrollUIObject.SetActive(false);
            };
            mOpened += () =>
            {
                mScrollUIObject.SetActive(true);
            };
            // Clears again during the close sequence, so no rows from one opening carry into the
            // next.
            mStartedClose += () =>
            {
                mScrollUI.Clear();
                mScrollUIObject.SetActive(false);
            };
            mClosed += () =>
            {
                mScrollUIObject.SetActive(false);
            };
        }


        /// <summary>
        /// 完了ダイアログを開く
        /// ※プレゼント1件
        /// </summary>
        /// <param name="data">プレゼントBOXデータ</param>
        public void Open(PresentBoxDataWithMst data)
        {
            // Wraps the single entry in a one-element array, so both callers share the same path.
            Open(new[] { data });
        }

        /// <summary>
        /// 完了ダイアログを開く
        /// ※プレゼント複数件
        /// </summary>
        /// <param name="list">プレゼントBOXデータリスト</param>
        public void Open(IList<PresentBoxDataWithMst> list)
        {
            // The grid settings are applied before ClearAndCreate, so rows are laid out under
            // them.
            mScrollUI.SetGrid(UIGrid.Arrangement.Horizontal, 2);
            mScrollUI.ClearAndCreate(list.Count, (go, index) =>
            {
                // Each created object must have a ReceiveItemUI. The object at index shows
                // list[index], so the list needs an indexer.
                var ui = go.GetComponentWithLog<ReceiveItemUI>();
                ui.SetDisp(list[index]);
            });
            Open();
        }

        /// <summary>
        /// Clears the grid, then delegates to the base close.
        /// </summary>
        public override void Close()
        {
            mScrollUI.Clear();
            base.Close();
        }
    }
}
