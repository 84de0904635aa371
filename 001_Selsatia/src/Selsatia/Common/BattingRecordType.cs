/*
 * Batting record fields, with BATTING_RATE at zero and the others numbered in declaration order,
 * so reordering members renumbers them.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common {
    public enum BattingRecordType
    {
        BATTING_RATE = 0,
        GAME_COUNT,
        BOX_COUNT,
        BAT_COUNT,
        OWN_SCORE_COUNT,
        HIT_COUNT,
        TWO_BASE_HIT_COUNT,
        THREE_BASE_HIT_COUNT,
        HOME_RUN_COUNT,
        SCORE_COUNT,
        SLUGGING_PERCENTAGE,
        STRIKLEOUTS_COUNT,
        FOUR_BALL_COUNT,
        STEAL_COUNT,
        ON_BASE_PERCENTAGE,
    }
}
