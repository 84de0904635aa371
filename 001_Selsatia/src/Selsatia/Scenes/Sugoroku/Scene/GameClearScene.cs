/*
 * Ends a cleared run. It closes the life balloon, stops the player's impatient effect, finishes
 * fever and removes SUGOROKU sync tasks. It then plays the glad motion, sends the result data and
 * plays the finish sound in order before moving to RESULT.
 */
using Selsatia.Common;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class GameClearScene : SugorokuStateSceneBase
    {
        private SingleTask mTask = new SingleTask();

        public override void OnBegin()
        {
            // Cleared first so steps left from an earlier entry are not run again.
            mTask.Clear();

            That.LifeBalloon.Close();

            SugorokuManager.TownUI.SugorokuCharacterList.StopImpatientEffect(That.PlayerData.Index);

            SugorokuManager.FinishFever(null);

            SyncTask.RemoveAll(TaskType.SUGOROKU);

            mTask.Add(onEnded =>
            {
                That.PlayerData.PlayGlad(onEnded, false);
            });

            mTask.Add(onEnded =>
            {
                // The glad motion is replayed with no callback, so only the result send holds up
                // the chain.
                That.PlayerData.PlayGlad(null, true);
                That.SendResultData(onEnded);
            });

            mTask.Add(onEnded =>
            {
                // The sound is chosen by IsClear rather than assuming a clear.
                That.SoundPlayer.Finish(SugorokuManager.IsClear);
                onEnded.Call();
            });

            mTask.Play(() =>
            {
                That.SetState(SugorokuScene.SugorokuState.RESULT);
            });
        }

        public override void OnUpdate()
        {

        }

        public override void OnEnd()
        {

        }

    }
}
