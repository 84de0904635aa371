/*
 * One row of the detail dialog's reward list. It shows a reward master entry's type title, card
 * and comment, or deactivates the whole row when given null.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// ミッションの詳細の報酬のUI
    /// </summary>
    public sealed class MissionDetailRewardUI : ScrollItemBehaviour
    {
        /// <summary>
        /// タイトルのラベルUI
        /// </summary>
        [SerializeField]
        private LabelUI mTitleLabelUI = null;

        /// <summary>
        /// 報酬カードのUI
        /// </summary>
        [SerializeField]
        private RewardCardUI mRewardCardUI = null;

        /// <summary>
        /// コメントのラベルUI
        /// </summary>
        [SerializeField]
        private LabelUI mCommentLabelUI = null;

        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="mst">報酬のマスターデータ</param>
        public void SetDisp(LordaNia.ClMissionRewardMst mst)
        {
            // Null arrives for an index with no matching entry, and the row is deactivated so it
            // shows no stale content.
            if (null == mst)
            {
                gameObject.SetActive(false);
                return;
            }

            // The row is reactivated because an earlier call with null may have hidden it.
            gameObject.SetActive(true);

            // The title comes from the reward type, while the card and comment come from the entry
            // itself.
            mTitleLabelUI.SetTextFormatWith(mst.MissionRewardType.ToMissionDetailDialogTitle());
            mRewardCardUI.SetDisp(mst);
            mCommentLabelUI.SetTextFormatWith(mst.MissionDetailDialogComment);
        }
    }
}
