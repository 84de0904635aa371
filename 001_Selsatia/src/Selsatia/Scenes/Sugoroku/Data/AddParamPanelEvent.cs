/*
 * Parameter cell action: for each parameter effect of the cell it adds the points to the player,
 * logs fever experience with the value on fever cells or boost experience otherwise, and then
 * calls onEndAct.
 */
using System;
using SydeRel;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.Data
{
    public class AddParamPanelEvent : PanelActionBase
    {
        protected override void DoCall(
                                   PanelData data,
                                   Action onEndAct)
        {
            data.EffectData.GetEffect(
                (paramType, value) =>
                {
                    SugorokuManager.AddParamPoint(paramType, value);
                    if (data.IsFever)
                    {
                        SugorokuManager.PlayerData.LogData.AddFeverExp(value);
                    }
                    else
                    {
                        // Boost logging uses the cell's Boost value, not the parameter value
                        // passed to this callback.
                        SugorokuManager.PlayerData.LogData.AddBoostExp(data.EffectData.Boost);
                    }
                    onEndAct.Call();
                }
            );
        }
    }
}
