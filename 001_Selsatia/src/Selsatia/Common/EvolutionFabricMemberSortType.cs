/*
 * Sort keys NAME, POSITION, TEAM, RARE and CONTRACT, numbered 0 to 4.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public enum EvolutionFabricMemberSortType
    {
        NAME = 0,
        POSITION ,
        TEAM ,
        RARE ,
        CONTRACT ,
    }
}
