/*
 * Registers, in display order, the pages NextScrollUI will page through, then starts the standings
 * state. Standings, personal titles and retirement are always added. The WBC page is added only
 * when MngWbcInfo.IsSkip() is false, and the supplementation page only when
 * MngRetirementInfo.IsSuppySkip() is false. These are the same tests the states use to choose
 * their next state, so the page list and the transitions stay in step.
 */
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Systems;
using SydeRel;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// 準備ステート
    /// </summary>
    public class ReadyState : BaseState<RetirementScene>
    {
        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時の処理
        /// </summary>
        public override void OnBegin()
        {
            // Fadeを非表示にする
            That.Fade.gameObject.SetActive(false);

            // ページ送りの順番を設定
            That.NextScrollUI.AddTransform(That.RankingUI.gameObject.transform);
            That.NextScrollUI.AddTransform(That.PersonalTitleUI.gameObject.transform);
            if (!MngWbcInfo.IsSkip())
            {
                That.NextScrollUI.AddTransform(That.WbcMatchResultUI.gameObject.transform);
            }
            That.NextScrollUI.AddTransform(That.RetirementScrollUI.gameObject.transform);
            if (!MngRetirementInfo.IsSuppySkip())
            {
                That.NextScrollUI.AddTransform(That.SupplementationScrollUI.gameObject.transform);
            }
            // ステート変更
            That.SetState(RetirementState.RANKING);
        }

        #endregion

        #endregion
    }
}
