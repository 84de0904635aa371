/*
 * Ends a failed run: it closes the life balloon and finishes fever, then runs timed steps in
 * order. These are a 0.5 second wait, the feel-down motion with a 1 second wait, sending the
 * result data and the finish sound, before moving to RESULT.
 */
using Selsatia.Common;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Manager;
using System;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    public class GameOverScene : SugorokuStateSceneBase
    {
        private SingleTask mTask = new SingleTask();

        public override void OnBegin()
        {
            That.LifeBalloon.Close();

            SugorokuManager.FinishFever(null);

            // Cleared before adding steps so that a re-entered scene does not rerun old ones.
            mTask.Clear();

            mTask.Add(onEnded =>
            {
                SugorokuManager.AddTimer("game_over_wait_timer_01", 0.5f, onEnded);
            });

            mTask.Add(onEnded =>
            {
                That.PlayerData.PlayFeelDown(null, true);
                // The next step waits on the 1 second timer, not on the motion, which gets no
                // callback.
                SugorokuManager.AddTimer("game_over_wait_timer_02", 1f, onEnded);

                SugorokuManager.TownUI.SugorokuCharacterList.StopImpatientEffect(That.PlayerData.Index);
            });

            mTask.Add(onEnded =>
            {
                That.SendResultData(onEnded);
            });

            mTask.Add(onEnded =>
            {
                // Same finish call as the clear scene, with the sound chosen by IsClear.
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
