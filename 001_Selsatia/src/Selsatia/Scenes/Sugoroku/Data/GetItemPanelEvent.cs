using System;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.Data
{
    /// <summary>
    /// Registered for the GET_ITEM cell type.
    /// </summary>
    public class GetItemPanelEvent : PanelActionBase
    {
        protected override void DoCall(
                                    PanelData data,
                                    Action onEndAct)
        {
        }
    }
}
