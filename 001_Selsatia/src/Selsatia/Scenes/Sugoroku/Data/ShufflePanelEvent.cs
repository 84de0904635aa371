/*
 * Shuffle cell action: opens a cut-in with the argument 1000, and when its callback runs, shuffles
 * the map's panel list and passes onEndAct on to Shuffle.
 */
using System;

using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Data
{
    public class ShufflePanelEvent : PanelActionBase
    {
        protected override void DoCall(
            PanelData data, 
            Action onEndAct)
        {
            SugorokuManager.EventManager.OpenCutIn(
                1000,
                () =>
                {
                    var panelList = SugorokuManager.MapPanelManager.PanelDataList;
                    SugorokuManager.Shuffle(panelList, onEndAct);
                }
            );
        }
    }
}
