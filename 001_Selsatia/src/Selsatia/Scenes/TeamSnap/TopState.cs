/*
 * Prepares the team snap top screen when the state begins. It subscribes handlers to the edit
 * dialog and the team snap UI, builds the UI, asks to create data when none exists, and fades in
 * from white. Confirming the edit dialog sends the index, title and comment, then closes the
 * dialog.
 */
namespace Selsatia.Scenes.TeamSnap
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using Selsatia.Systems;

    public class TopState : BaseState<TeamSnapScene>
    {
        public override void OnBegin()
        {
            That.DialogUI.DialogEdit.mReleasedOkButton += (index, title, comment) => MngTeamSnapInfo.Send(index, title, comment, () => That.DialogUI.DialogEdit.Close());
            // The dialog's completion event rebuilds the UI, so the list reflects the data just
            // sent.
            That.DialogUI.DialogEdit.mComplated += () => That.TeamSnapUI.CreateUI();

            That.TeamSnapUI.mReleasedBackButton += () => LoadingManager.BackToMyPage();
            That.TeamSnapUI.mReleasedEmpty += () => That.DialogUI.DialogEdit.Open(GameData.SceneData.TeamSnapData.CurrentIndex);
            That.TeamSnapUI.mReleasedRetry += () => OkCancelDialogUI.Open(
                SYSTEM_TEXT_ID.TeamSnap_Dialog_RetryConfirm_Title.ToText(),
                SYSTEM_TEXT_ID.TeamSnap_Dialog_RetryConfirm_Message.ToText(),
                () => That.DialogUI.DialogEdit.Open(GameData.SceneData.TeamSnapData.CurrentIndex));

            That.TeamSnapUI.CreateUI();

            // With an empty list, the prompt opens the editor at index 0; otherwise the empty and
            // retry handlers open it at CurrentIndex.
            if (TeamSnapConst.List.Count == 0)
            {
                OkCancelDialogUI.Open(
                    SYSTEM_TEXT_ID.TeamSnap_Dialog_DataCreateCofnirm_Title.ToText(),
                    SYSTEM_TEXT_ID.TeamSnap_Dialog_DataCreateCofnirm_Message.ToText(),
                    () => That.DialogUI.DialogEdit.Open(0));
            }

            LoadingManager.StartWhiteFadeIn();
        }
    }
}
