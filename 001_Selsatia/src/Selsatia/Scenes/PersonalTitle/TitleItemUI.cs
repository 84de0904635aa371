/*
 * One row of the award title list, filled by SetDisp from a season reward entry. It shows the
 * reward type's text, the member plate, the team logo and name, and the entry's value text. The
 * shading is set from the index before the null check, so padding rows with no entry keep their
 * stripe state while their content is hidden. Holding the plate opens the member detail for the
 * card. Holding the team icon opens the team info dialog unless mCanOpenOtherTeamInfoDialog is
 * false.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.PersonalTitle
{
    /// <summary>
    /// 表彰-個人成績-選手表彰 表彰Item UI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class TitleItemUI : ScrollItemBehaviour
    {
        #region SerializeField
        [SerializeField]
        GameObject mBaseUI = null;
        [SerializeField]
        UIBase mBaseDarkUI = null;
        [SerializeField]
        LabelUI mTitleNameLabelUI = null;
        [SerializeField]
        MemberPlateUI mMemberPlateUI = null;
        [SerializeField]
        ButtonUI mTeamIconButtonUI = null;
        [SerializeField]
        TeamLogoUI mTeamIconUI = null;
        [SerializeField]
        TeamNameLabelUI mTeamNameLabelUI = null;
        [SerializeField]
        LabelUI mValueLabelUI = null;
        #endregion


        /// <summary>
        /// 他のチームの情報を表示できるかどうかのフラグ
        /// ※trueで表示できます
        /// </summary>
        public bool mCanOpenOtherTeamInfoDialog = true;


        /// <summary>
        /// 文字列設定
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="data">データ</param>
        public void SetDisp(int index, SeasonRewardPersonalDataWithMst data)
        {
            // インデックスに合わせて背景切り替え
            mBaseDarkUI.SetActive(index % 2 == 0);

            // A null entry is a padding row past the end of the real list. Only mBaseUI is hidden,
            // and the dark background state set above still applies: index 2 with null data turns
            // the dark layer on.
            if (data == null)
            {
                mBaseUI.SetActive(false);
                return;
            }
            // Re-shown because a reused row may have been hidden by an earlier null entry.
            mBaseUI.SetActive(true);

            // カードID
            var cardId = data.CardId;

            // 表彰名
            mTitleNameLabelUI.SetText(data.SeasonRewardType.ToText());

            // 顔画像、選手名
            mMemberPlateUI.SetDispFromCardId(cardId);
            // Assigned with =, so refilling a reused row replaces its old handler. The captured
            // cardId belongs to this call.
            mMemberPlateUI.mHold = delegate
            {
                MemberDetailUI.OpenOther(cardId);
            };

            // チームアイコン、チーム名
            mTeamIconUI.SetSpriteAtTeamData(data.TeamData);
            mTeamNameLabelUI.SetText(data.TeamName);
            // The name colour depends on data.IsMyTeam, which sets the player's own team apart.
            mTeamNameLabelUI.SetColor(data.IsMyTeam);

            // 表彰数などの値
            mValueLabelUI.SetText(data.ValueText);

            // The flag is read at hold time, so calls to SetCanOpenOtherTeamInfoDialog after
            // SetDisp still take effect. data is captured for the team info dialog.
            mTeamIconButtonUI.mHold = delegate
            {
                // 表示できない設定なら強制的に返す
                if (!mCanOpenOtherTeamInfoDialog)
                {
                    return;
                }

                // チーム詳細を開く
                OtherTeamInfoDialogUI.Open(data.TeamData);
            };
        }

        /// <summary>
        /// 他のチームの情報を表示できるかどうかのフラグを設定
        /// </summary>
        /// <param name="canOpenOtherTeamInfoDialog">フラグ</param>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            mCanOpenOtherTeamInfoDialog = canOpenOtherTeamInfoDialog;
        }

        /// <summary>
        /// 顔クリップの有効状態を設定
        /// </summary>
        /// <param name="isEnable">有効状態</param>
        public void SetColliderEnable(bool isEnable)
        {
            // Switches only the member plate's collider; the team icon button's handler stays set.
            mMemberPlateUI.SetColliderEnable(isEnable);
        }
    }
}
