/*
 * Runs the retired players page. OnBegin builds the list from the retirement count and wires
 * NextScrollUI: paging is allowed only after mChangeState fires, which also completes the state's
 * onEnded. Closing moves to SUPPLEMENTATION or SEASON_REVIEW depending on
 * MngRetirementInfo.IsSuppySkip(). OnBeginEnd shows the first-time explanation cut-in and then the
 * navigator line chosen by whether anyone retired.
 */
using System;
using System.Linq;
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Systems;
using Selsatia.Scenes.Retirement;
using SydeRel;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// 引退ステート
    /// </summary>
    public class Retirement : BaseState<RetirementScene>
    {
        #region Fields

        /// <summary>
        /// 画面送りできるか
        /// </summary>
        private bool mIsNext;

        #endregion

        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時の処理
        /// </summary>
        protected override void OnBegin(Action onEnded)
        {
            // This overload receives onEnded but does not call it here; it is held until
            // mChangeState fires.
            That.CommonHeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.header_title_retirement);

            // ページ送りの内容設定
            That.NextScrollUI.SetDialogData(SYSTEM_TEXT_ID.Retirement_Confirm_Title.ToText(), SYSTEM_TEXT_ID.Retirement_Confirm_Retirement.ToText());
            That.NextScrollUI.mClosed = () =>
                                            {
                                                // This is the same test ReadyState uses when
                                                // deciding whether the supplementation page is
                                                // registered.
                                                if (!MngRetirementInfo.IsSuppySkip())
                                                {
                                                    That.SetState(RetirementState.SUPPLEMENTATION);
                                                }
                                                else
                                                {
                                                    That.SetState(RetirementState.SEASON_REVIEW);
                                                }
                                                
                                            };
            // ステートマシンの次に移動
            That.NextScrollUI.mIsNext = () => mIsNext;

            // 引退一覧の生成
            That.RetirementScrollUI.CreateUI(MngRetirementInfo.Retire.Count);

            // mIsNext was assigned with =, replacing earlier handlers, and reads the field at call
            // time. Setting the flag before calling onEnded means it already reads true when
            // anything run by onEnded checks it.
            That.NextScrollUI.mChangeState = () =>
                                            {
                                                this.mIsNext = true;
                                                onEnded.Call();
                                            };

        }

        /// <summary>
        /// スタート処理
        /// </summary>
        protected override void OnBeginEnd()
        {
            MngExplainCutInData.Open(EXPLAIN_CUT_IN_TYPE.RETIREMENT_FIRST, () =>
                                                                            {
                                                                                // This runs after the explanation cut-in calls back;
                                                                                // a retirement count of zero selects the none
                                                                                // message, and any other count the exists message.
                                                                                if (MngRetirementInfo.Retire.Count == 0)
                                                                                {
                                                                                    That.CharacterUI.MoveToPlay(SYSTEM_TEXT_ID.Retirement_Retirement_None.ToText());
                                                                                }
                                                                                else
                                                                                {
                                                                                    That.CharacterUI.MoveToPlay(SYSTEM_TEXT_ID.Retirement_Retirement_Exist.ToText());
                                                                                }

                                                                            });
        }

        #endregion
        #endregion
    }
}
