/*
 * Stamina cell action: the cell's stamina effect value is passed to ModifyLife, which is handed
 * onEndAct as its completion callback.
 */
using System;
using Selsatia.Scenes.Sugoroku.Manager;

namespace Selsatia.Scenes.Sugoroku.Data
{
    public class AddLifePanelEvent : PanelActionBase
    {
        protected override void DoCall(
                                   PanelData data,
                                   Action onEndAct)
        {
            data.EffectData.GetEffect(
                staminaAct: (value) => SugorokuManager.ModifyLife(value, onEndAct)
            );
        }
    }
}
