/*
 * Converts an equipment tab selection into the matching EQUIPMENT_TYPE.
 */
using SydeRel;
using UnityEngine;
using Selsatia.Scenes.DebugMenu.Results;

namespace Selsatia.Scenes.DebugMenu
{
    public static class EquipListUIUtils
    {
        public static EQUIPMENT_TYPE ToEquipmentType(this EquipTabType self)
        {
            // Each of the eight tabs maps to the type of the same name. Any other value falls back
            // to UNDERSHIRT, so a caller cannot tell it apart from the UNDERSHIRT tab.
            switch (self)
            {
                case EquipTabType.UNDERSHIRT: return EQUIPMENT_TYPE.UNDERSHIRT;
                case EquipTabType.CAP: return EQUIPMENT_TYPE.CAP;
                case EquipTabType.BALL: return EQUIPMENT_TYPE.BALL;
                case EquipTabType.PITCHER_GLOVE: return EQUIPMENT_TYPE.PITCHER_GLOVE;
                case EquipTabType.BATTER_GLOVE: return EQUIPMENT_TYPE.BATTER_GLOVE;
                case EquipTabType.BAT: return EQUIPMENT_TYPE.BAT;
                case EquipTabType.HELMET: return EQUIPMENT_TYPE.HELMET;
                case EquipTabType.SPIKE: return EQUIPMENT_TYPE.SPIKE;
                default: return EQUIPMENT_TYPE.UNDERSHIRT;
            }
        }
    }
}
