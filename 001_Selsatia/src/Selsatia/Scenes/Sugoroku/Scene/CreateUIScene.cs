/*
 * Builds the sugoroku scene's UI on entry. InitUI and Lwf creation are added to a SingleTask, and
 * the scene moves to WAIT when that task completes. InitUI creates the widgets and wires their
 * callbacks directly, and gathers the nurture member Lwf load and the result dialog load in a
 * MultiTask, which it plays with its completion callback. Leaving the state sets the static
 * SugorokuScene.IsCreated.
 */
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.Sugoroku.Scene;
using Selsatia.Systems;
using Selsatia.Data;
using Selsatia.Scenes.Sugoroku.Data;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class CreateUIScene : SugorokuStateSceneBase
    {
        private readonly SingleTask mTask = new SingleTask();

        public override void OnBegin()
        {
            // InitUI receives the task's onEnded and passes it on to its MultiTask, so this step
            // ends only when that MultiTask completes.
            this.mTask.Add(onEnded => InitUI(onEnded));
            this.mTask.Add(onEnded => That.Lwf.Create(onEnded));
            this.mTask.Play(() => That.SetState(SugorokuScene.SugorokuState.WAIT));
        }

        public override void OnEnd()
        {
            // IsCreated is set when this state is left, not when the UI tasks finish.
            SugorokuScene.IsCreated = true;
        }

        private void InitUI(System.Action onComplete)
        {
            MultiTask task = new MultiTask();
            task.Add(onEnded => That.NurtureMemberUI.LoadLwf(onEnded));
            
            That.NurtureMemberUI.mOnLevelUpAct += (param, level) =>
            {
                That.SoundPlayer.LevelUp();
                // On a level-up, the level-up sound plays, then the member data gives the
                // parameter's value at the new level, and the UI shows that value.
                int value = That.PlayerData.MemberData.GetParamValueToLevel(param, level);
                That.NurtureMemberUI.SetParamValue(param, value);
            };

            That.NurtureMemberUI.mOnParamUpComplete += paramType =>
            {
                // When a parameter finishes rising, the sound for that parameter type is stopped.
                That.SoundPlayer.StopParam(paramType);
            };
            That.BoostEffectListUI.Init();
            That.BoostEffectListUI.Create();
            That.PhysicalUI.Init();
            That.PhysicalUI.Create(20);
            That.ComboCounter.Init();
            That.ComboCounter.Reset();
            //吹き出し
            That.BalloonUI.Create();

            //場所ボタン
            That.PlaceButtonList.Create();
            // Place presses go to the scene's OnReleasePlace, and CanReleasePlace is registered as
            // the button list's release condition.
            That.PlaceButtonList.mReleased += That.OnReleasePlace;
            That.PlaceButtonList.mCanReleased += this.CanReleasePlace;

            //コンボアイコン
            That.ComboIconList.Init();
            That.ComboIconList.Create();

            //ボタン
            That.ButtonUIList.Init();
            // The shared button list gets five conditions: a UI state that accepts input, no place
            // being selected, neither the preview nor the start opening updating, and a finished
            // tutorial.
            That.ButtonUIList.mCanRelease += () => That.IsCanReleaseUIState;
            That.ButtonUIList.mCanRelease += () => !GameData.SceneData.SugorokuData.IsSelectPlace;
            That.ButtonUIList.mCanRelease += () => !That.PreviewOpen.IsUpdate;
            That.ButtonUIList.mCanRelease += () => !That.StartOpen.IsUpdate;
            That.ButtonUIList.mCanRelease += () => MngTutorialInfo.IsEnd;
            That.EndButton.Init();
            That.EndButton.mOnYesEvent += () => That.SetState(SugorokuScene.SugorokuState.GAME_OVER);
            That.DispButton.Init();
            That.DialogUI.Init();
            That.DialogUI.ItemDialog.mOnClosed += That.OnClosedUseItem;
            // The result dialog can be pressed outside the tutorial, or during the tutorial only
            // while it is paused.
            That.DialogUI.ResultDialog.mCanRelease += () => !That.IsTutorial || That.IsPauseTutorial;
            // The result dialog load joins the MultiTask, so InitUI's completion also waits for
            // it.
            task.Add(onEnded => That.DialogUI.ResultDialog.Load(onEnded));
            That.StartOpen.Init();
            That.PreviewOpen.Init();
            //所持アイテム
            That.KeepItemButton.mReleaseButton += That.OpenKeepItemDialog;

            That.BringingItemListUI.Create();
            That.BringingItemListUI.mOnReleaseItemIcon += That.OpenUseItemDialog;
            // Pressing a carried-item icon both opens the use-item dialog and marks that icon as
            // selected.
            That.BringingItemListUI.mOnReleaseItemIcon += That.BringingItemListUI.SetSelect;
            That.BringingItemListUI.mCanRelease += () => That.IsCanReleaseUIState;
            That.BringingItemListUI.mCanRelease += () => !SugorokuManager.SugorokuData.IsPreview;

            // The line UI and the global arrow start hidden.
            That.LineUI.SetActive(false);
            That.GlobalArrow.Disable();

            task.Play(onComplete);
        }
        
        /// <summary>
        /// 表示非表示設定
        /// </summary>
        /// <param name="isDisp"></param>
        private void SetDisp(bool isDisp)
        {
            // The same flag sets the display of the player, member UI, place buttons, combo icons,
            // life balloon, map panels and enemies, and is also passed to SetPanelGrayout.
            That.PlayerData.SetDisp(isDisp);
            That.NurtureMemberUI.SetDisp(isDisp);
            That.PlaceButtonList.SetDispPlace(isDisp);
            That.ComboIconList.SetDisp(isDisp);
            That.LifeBalloon.SetDisp(isDisp);
            That.MapPanelManager.SetDisp(isDisp);
            That.EnemyManager.SetDisp(isDisp);
            That.SetPanelGrayout(isDisp);
        }

        //場所ボタンを押せるかどうか
        private bool CanReleasePlace(byte row, byte column)
        {

            // A press needs a UI state that accepts input, a displayed display button, and no
            // place selection or preview in progress; in the tutorial the cell must also match the
            // target, so with a target of row 2, column 3 only that cell can be pressed.
            bool isTarget = That.TargetRow == row && That.TargetColumn == column;
            bool canRelease = That.IsCanReleaseUIState && That.DispButton.IsDisp && !SugorokuManager.SugorokuData.IsSelectPlace && !SugorokuManager.SugorokuData.IsPreview;

            return That.IsTutorial ? isTarget && canRelease : canRelease;

        }
    }

}
