using UnityEngine;
using Selsatia.Systems;
using Selsatia.Common;

namespace Selsatia.Scenes.DraftDesignated
{
    /// <summary>
    /// First state: it wires the card and dialog handlers, fills both cards, then moves to TOP.
    /// </summary>
    public class CreateUIState : BaseState<DraftDesignatedScene>
    {
        public override void OnBegin()
        {
            // 選手の情報を表示する前に選べるかどうかの処理を受け取る
            That.LeftMemberInfoUI.mCanRelease += CanRelease;
            // Card taps are accepted only while the FSM is in TOP, so they are ignored once END is
            // reached.
            That.RightMemberInfoUI.mCanRelease += CanRelease;
            // タップ時にセンター選手を選択の処理を行う
            That.LeftMemberInfoUI.mReleased += That.SelectLeftMember;
            // The select handlers are added before OpenDialog, so the selected member is already
            // set when the dialog opens.
            That.RightMemberInfoUI.mReleased += That.SelectRightMember;
            // タップ時にダイアログを開く
            That.LeftMemberInfoUI.mReleased += OpenDialog;
            That.RightMemberInfoUI.mReleased += OpenDialog;
            // 決定ボタンで登録した選手を持って、終了ステートへ
            That.DialogUI.mReleasedDicideButton +=
                () => That.SetState(DraftDesignatedState.END);
            // 選手の情報UIの設定
            That.LeftMemberInfoUI.UpdateUI(That.LeftMemberData);
            That.RightMemberInfoUI.UpdateUI(That.RightMemberData);
            // Topステートに
            That.SetState(DraftDesignatedState.TOP);

            CommonLoadingUI.End();
            LoadingManager.StartWhiteFadeIn();
        }

        /// <summary>
        /// 選手の情報を表示する前に選べるかどうかの処理
        /// </summary>
        private bool CanRelease()
        {
            return That.FSM.Current == DraftDesignatedState.TOP;
        }

        /// <summary>
        /// ダイアログを開く
        /// </summary>
        private void OpenDialog()
        {
            That.DialogUI.Open(That.SelectedMemebrData);
            
            // 選んだチュートリアルポイントを取得
            var stepId = KPI_STEP_ID.NONE;
            // Tutorial ids not listed here send the step as NONE.
            switch (MngTutorialInfo.Id)
            {
                case TUTORIAL_ID.DESIGNATED_DRAFT_1:
                    stepId = KPI_STEP_ID.DRAFT_DESIGNATED_1;
                    break;
                case TUTORIAL_ID.DESIGNATED_DRAFT_2:
                    stepId = KPI_STEP_ID.DRAFT_DESIGNATED_2;
                    break;
                case TUTORIAL_ID.DESIGNATED_DRAFT_3:
                    stepId = KPI_STEP_ID.DRAFT_DESIGNATED_3;
                    break;
            }
            // Appending "" turns the chara id into the string argument.
            MngKPI.SendStep(stepId, That.SelectedMemebrData.CharaId + "");
        }
    }
}
