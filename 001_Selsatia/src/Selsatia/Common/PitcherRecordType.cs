/*
 * Pitching record fields, with ERA at zero and the rest numbered in declaration order, the same
 * layout BattingRecordType uses for batting.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
    public enum PitcherRecordType
    {
        ERA = 0,
        GAME_COUNT,
        COMPLETE_GAME_COUNT,
        SHUTOUT_COUNT,
        NO_FOUR_BALL_COUNT,
        WIN_COUNT,
        LOSS_COUNT,
        SAVE_COUNT,
        WIN_PERCENTAGE,
        INNING_COUNT,
        HIT_COUNT,
        HOME_RUN_COUNT,
        STRIKEOUTS_COUNT,
        FOUR_BALL_COUNT,
        DEAD_BALL_COUNT,
        LOST_POINT_COUNT,
        EARNED_RUN,
    }
}
