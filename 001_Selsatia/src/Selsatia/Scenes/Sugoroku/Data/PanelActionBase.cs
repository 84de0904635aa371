/*
 * Base for actions run when the piece lands on a board cell. Call rebuilds one shared task
 * sequence and plays it: unless the board data flags an NPC event, it updates the combo and step
 * log, runs the overridable DoCall, then resets the cell and hides its fever and preview sprites;
 * in both cases it finally hides the place sprite and checks for the goal. endAct runs after the
 * whole sequence, and each step here hands control on by calling its onEnded.
 */
using System;

using SydeRel;

using Selsatia.Manager;
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Data
{
    public class PanelActionBase : SugorokuEventBase
    {
        protected SugorokuEventManager EventManager
        {
            get { return SugorokuManager.EventManager; }
        }
        protected PanelActionManager PanelActionManager
        {
            get { return SugorokuManager.PanelActionManager; }
        }

        /// <summary>
        /// One task sequence per action object; Call clears it first so steps queued for an earlier
        /// landing are not played again.
        /// </summary>
        private SingleTask mTask = new SingleTask();

        protected virtual void DoCall(
                                    PanelData data,
                                    Action onEndAct)
        {
            onEndAct.Call();
        }

        public void Call(PanelData panel, Action endAct)
        {
            mTask.Clear();

            // With the NPC event flag set, only the final step runs: no combo, log, effect or cell
            // reset.
            if (!SugorokuManager.SugorokuData.IsCallNPCEvent)
            {
                mTask.Add(
                    (onEnded) =>
                    {
                        ComboStep(panel);
                        StepLog(panel);
                        onEnded.Call();
                    }
                );
                mTask.Add(
                    (onEnded) => DoCall(panel, onEnded)
                );
                mTask.Add(
                    (onEnded) =>
                    {
                        SugorokuManager.ChangeNone(panel);
                        panel.DisableFeverSprite();
                        panel.DisablePreviewSprite();
                        onEnded.Call();
                    }
                );
            }

            mTask.Add(
                (onEnded) =>
                {
                    panel.DisablePlaceSprite();
                    ClearCheck();
                    onEnded.Call();
                }
            );

            mTask.Play(endAct);
        }

        /// <summary>
        /// Checks the player's current panel rather than the panel passed to Call, and only ever
        /// sets IsClear to true.
        /// </summary>
        private void ClearCheck()
        {
            PanelData targetPanel = SugorokuManager.PlayerData.NowPanel;
            if (targetPanel.IsGoal)
            {
                SugorokuManager.IsClear = true;
            }

        }

        /// <summary>
        /// Parameter cells add each parameter effect to the combo and any other cell type resets
        /// it, so only an unbroken run of parameter cells builds the combo.
        /// </summary>
        private void ComboStep(PanelData data)
        {
            if (data.IsParamCell)
            {
                data.EffectData.GetEffect
                (
                    paramAct: (paramType, value) => SugorokuManager.AddCombo(paramType, value)
                );
            }
            else
            {
                SugorokuManager.ResetCombo();
            }
        }

        /// <summary>
        /// Finds the master cell whose row and column match the panel and logs it as a step.
        /// </summary>
        private void StepLog(PanelData data)
        {
            var cell = Selsatia.Common.Users.MngSugorokuInfo.CellDataList.Find(
                                                             (d) => d.Row() == data.Row && d.Column() == data.Column
                                                         );

            SugorokuManager.PlayerData.LogData.AddStep(cell);
        }

    }
}
