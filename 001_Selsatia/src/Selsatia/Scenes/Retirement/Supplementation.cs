/*
 * Shows the supplementary players page. The navigator line depends on whether
 * MngRetirementInfo.Supply is empty, the list is built with that count, and closing the paging
 * dialog moves to SEASON_REVIEW. This state is entered only when RETIREMENT finds IsSuppySkip()
 * false, the same test ReadyState uses to register the page.
 */
using System;
using System.Linq;
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Systems;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// 補充ステート
    /// </summary>
    public class Supplementation : BaseState<RetirementScene>
    {
        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時の処理
        /// </summary>
        public override void OnBegin()
        {
            That.CommonHeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.header_title_restock);
            // A count of zero still builds the list, with zero entries; only the navigator message
            // differs.
            if (MngRetirementInfo.Supply.Count == 0)
            {
                // 補充メンバーがいない
                That.CharacterUI.Play(SYSTEM_TEXT_ID.Retirement_Supplementation_NoneLabel.ToText());

            }
            else
            { 
                That.CharacterUI.Play(SYSTEM_TEXT_ID.Retirement_Supplementation_Exist.ToText());
            }
            // 補充一覧の生成
            That.SupplementationScrollUI.CreateUI(MngRetirementInfo.Supply.Count);
            
            // ページ送りの内容設定
            That.NextScrollUI.SetDialogData(SYSTEM_TEXT_ID.Retirement_Confirm_Title.ToText(), SYSTEM_TEXT_ID.Retirement_Confirm_Supplementation.ToText());
            That.NextScrollUI.mClosed = () =>
            {
                That.SetState(RetirementState.SEASON_REVIEW);
            };
        }

        #endregion

        #endregion
    }
}
