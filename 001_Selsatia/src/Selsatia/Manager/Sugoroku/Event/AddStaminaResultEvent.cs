/*
 * Applies a stamina event result: it looks up the stamina row for the effect ID, rolls one value
 * between its minimum and maximum, writes it into the stamina replacement text, and queues a life
 * change by that same value.
 */
using System;
using SydeRel;
using LordaNia;
using Selsatia.Manager;
using Selsatia.Scenes.Sugoroku.Manager;
using Selsatia.Scenes.Sugoroku.Data;

namespace Selsatia.Manager.Sugoroku.Event
{
    public class AddStaminaResultEvent : ResultEventBase
    {
        protected override void DoCall(int effectID)
        {
            ClSugorokuEventResultStaminaMst resultMst = ClSugorokuEventResultStaminaTable.Find(effectID);
            var value = RandomUtils.Range(resultMst.EffectMin, resultMst.EffectMax);
            SetStaminaValue(value);
            That.AddTask((onEnded) => SugorokuManager.ModifyLife(value, onEnded));
        }
    }
}
