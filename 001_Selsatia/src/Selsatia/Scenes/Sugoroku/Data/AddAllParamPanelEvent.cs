/*
 * Panel action for the all-parameter cells; its DoCall override has an empty body.
 */
using System;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Data
{
    public class AddAllParamPanelEvent : PanelActionBase
    {
        protected override void DoCall(
                                   PanelData data,
                                   Action onEndAct)
        {
        }
    }
}
