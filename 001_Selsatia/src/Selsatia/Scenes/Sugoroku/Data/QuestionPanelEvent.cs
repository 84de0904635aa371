/*
 * Event and question cell action: clears the player's queued directions, then hands the panel to
 * the event manager along with onEndAct to resume afterwards.
 */
using System;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Manager;


namespace Selsatia.Scenes.Sugoroku.Data
{
    public class QuestionPanelEvent : PanelActionBase
    {
        protected override void DoCall(
                                   PanelData data,
                                   Action onEndAct)
        {
            SugorokuManager.PlayerData.DirectionQueue.Clear();
            EventManager.PlayPanel(data, onEndAct);
        }
    }
}
