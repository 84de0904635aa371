/*
 * Shows one team as an icon button with its team power. Holding the icon opens that team's info
 * dialog unless mCanOpenOtherTeamInfoDialog is false.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// チーム項目UI
    /// </summary>
    [System.Serializable]
    public sealed class CsTeamItemUI : CachableMonoBehaviour
    {
        [SerializeField]
        ButtonUI mTeamIconButtonUI;
        [SerializeField]
        TeamLogoUI mTeamIconUI;
        [SerializeField]
        TeamParamUI mTeamParamUI;

        /// <summary>
        /// 他チーム情報ダイアログUIを開くか
        /// </summary>
        public bool mCanOpenOtherTeamInfoDialog = true;

        /// <summary>
        /// チームIconボタンUIが押された時に実行する
        /// </summary>
        Action mHoldTeamIconButtonUI;

        void Awake()
        {
            // The button is subscribed only once and forwards to mHoldTeamIconButtonUI. Each
            // SetDisp swaps the target by replacing that field rather than adding subscriptions.
            mTeamIconButtonUI.mHold += () =>
            {
                mHoldTeamIconButtonUI.Call();
            };
        }

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='data'>データ</param>
        public void SetDisp(NewTeamDataWithMst data)
        {
            mTeamIconUI.SetSpriteAtTeamData(data);

            mTeamParamUI.SetTeamPower(data.TeamPower);

            // Captures this call's data. The flag is read when the hold happens, not when the
            // handler is set.
            mHoldTeamIconButtonUI = () =>
            {
                if (mCanOpenOtherTeamInfoDialog.IsFalse())
                {
                    return;
                }

                OtherTeamInfoDialogUI.Open(data);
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
