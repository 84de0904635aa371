/*
 * Base member sort keys, NAME at zero, including STARTING and CAN_EVOLVE.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public enum EvolutionBaseMemberSortType
    {
        NAME = 0,
        STARTING,
        POSITION,
        TEAM,
        RARE,
        CONTRACT,
        CAN_EVOLVE,
    }
}
