/*
 * Runs the events of the panel the player stands on, one after another: the panel's action, then
 * the parameter-up display, then the fever check. When all three have finished, the next state is
 * chosen by IsClear between PLAYER_END and PLAYER_START. The fever check starts fever when the
 * combo gauge is complete, ends it when the fever turn is finished, and otherwise passes straight
 * on.
 */
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Data;
using Selsatia.Scenes.Sugoroku.Manager;
using UnityEngine;
using SydeRel;
using System;

namespace Selsatia.Scenes.Sugoroku.Scene
{
    /// <summary>
	/// マス目イベント実行
	/// </summary>
    public class EventScene : SugorokuStateSceneBase
    {
        public override void OnBegin()
        {
            //  イベント実行
            SingleTask task = new SingleTask();

            // Read once before the tasks run, so every step uses the panel the player stood on
            // when the scene began.
            PanelData panel = SugorokuManager.PlayerData.NowPanel;

            task.Add(onEnded =>
            {
                CallPanelEvent(panel, onEnded);
            });

            task.Add(onEnded =>
            {
                SugorokuManager.OpenParamUp(onEnded);
            });

            //　フィーバー判定
            task.Add(onEnded =>
            {
                PlayFever(onEnded);
            });

            task.Play(() =>
            {
                SetState(SugorokuManager.IsClear, SugorokuScene.SugorokuState.PLAYER_END, SugorokuScene.SugorokuState.PLAYER_START);
            });
        }

        private void CallPanelEvent(PanelData panel, Action act)
        {
            That.PanelActionManager.Call(panel, act);
        }

        private void PlayFever(Action act)
        {
            // The gauge is updated before the checks so that the completion test sees this turn's
            // combo.
            SugorokuManager.UpdateComboGauge();

            // Starting fever returns early, so the finish check is only reached when fever did not
            // just start.
            if (SugorokuManager.IsComboFeverComplete())
            {
                That.PlayerData.LogData.AddFeverCount();
                That.SoundPlayer.FeverBgm();

                SugorokuManager.PlayerData.FeverData.Start();

                //　フィーバー開始
                SugorokuManager.ChangeFever(() =>
                {
                    // The queue is cleared and the chain continued only inside the transition's
                    // callback, so the next task waits for the change to fever.
                    That.PlayerData.QueueClear();
                    act.Call();
                });

                return;
            }

            //　フィーバー終了
            if (SugorokuManager.IsFinishFeverTurn())
            {
                SugorokuManager.ChangeNormal(() =>
                {
                    That.SoundPlayer.DefaultBgm();
                    That.Lwf.GaugeFrameIn();
                    // As with the start of fever, the chain continues only after the return to
                    // normal has called back.
                    That.PlayerData.QueueClear();

                    act.Call();
                });

                return;
            }

            // Neither case applies, so the chain continues at once.
            act.Call();
        }

        /// <summary>
        /// Leaves the gauge alone during fever; otherwise the combo is clamped to 0–5, so a combo
        /// of 8 adds 5 and a combo of 0 resets the gauge.
        /// </summary>
        private void UpdateGauge()
        {
            if (That.PlayerData.FeverData.IsPlay)
            {
                return;
            }

            int combo = That.PlayerData.ComboData.Count;
            int count = Mathf.Clamp(combo, 0, 5);

            if (count == 0)
            {
                That.Lwf.ResetGauge();
            }
            else
            {
                That.Lwf.AddGauge(count);
            }
        }

        public override void OnUpdate()
        {

        }

        public override void OnEnd()
        {

        }

    }
}
