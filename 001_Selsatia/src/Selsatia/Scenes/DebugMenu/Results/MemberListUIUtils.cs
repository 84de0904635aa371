/*
 * Extension methods that turn debug tab selections into game enums: field positions, pitcher roles
 * and rarity.
 */
using SydeRel;

namespace Selsatia.Scenes.DebugMenu.Results
{
    public static class MemberListUIUtils
    {
        public static DEF_POSITION ToDefPosition(this PositionTabType self)
        {
            // Each tab maps to the numbered position of the same name, for example SHORT to
            // NO_6_SHORT. An unlisted value gives NONE.
            switch (self)
            {
                case PositionTabType.PITCHER: return DEF_POSITION.NO_1_PITCHER;
                case PositionTabType.CATCHER: return DEF_POSITION.NO_2_CATCHER;
                case PositionTabType.FIRST: return DEF_POSITION.NO_3_FIRST;
                case PositionTabType.SECOND: return DEF_POSITION.NO_4_SECOND;
                case PositionTabType.THIRD: return DEF_POSITION.NO_5_THIRD;
                case PositionTabType.SHORT: return DEF_POSITION.NO_6_SHORT;
                case PositionTabType.LEFT: return DEF_POSITION.NO_7_LEFT;
                case PositionTabType.CENTER: return DEF_POSITION.NO_8_CENTER;
                case PositionTabType.RIGHT: return DEF_POSITION.NO_9_RIGHT;
                default: return DEF_POSITION.NONE;
            }
        }

        public static PITCHER_TYPE ToPitcherType(this PitcherTabType self)
        {
            // Both the NONE tab and any unlisted value give PITCHER_TYPE.NONE.
            switch (self)
            {
                case PitcherTabType.NONE: return PITCHER_TYPE.NONE;
                case PitcherTabType.STARTER: return PITCHER_TYPE.STARTER;
                case PitcherTabType.RELIEF: return PITCHER_TYPE.RELIEF;
                case PitcherTabType.SETUPPER: return PITCHER_TYPE.SETUPPER;
                case PitcherTabType.CLOSER: return PITCHER_TYPE.CLOSER;
                default: return PITCHER_TYPE.NONE;
            }
        }

        public static RARE ToRare(this RareTabType self)
        {
            // RARE_1 to RARE_6 map to the rarity of the same name. Anything else gives RARE.NONE.
            switch (self)
            {
                case RareTabType.RARE_1: return RARE.RARE_1;
                case RareTabType.RARE_2: return RARE.RARE_2;
                case RareTabType.RARE_3: return RARE.RARE_3;
                case RareTabType.RARE_4: return RARE.RARE_4;
                case RareTabType.RARE_5: return RARE.RARE_5;
                case RareTabType.RARE_6: return RARE.RARE_6;
                default: return RARE.NONE;
            }
        }
    }
}
