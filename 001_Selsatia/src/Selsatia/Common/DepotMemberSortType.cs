/*
 * Depot member sort keys: NAME at zero, then POSITION, TEAM and RARE.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public enum DepotMemberSortType
    {
        NAME = 0,
        POSITION,
        TEAM,
        RARE,
    }
}
