/*
 * Positions with explicit values 0 to 4: UMPIRE, UMPIRE_MASK and ATK_COMMON1 to 3.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
    public enum OTHER_POSITION {
        UMPIRE = 0,

        UMPIRE_MASK = 1,

        ATK_COMMON1 = 2,

        ATK_COMMON2 = 3,

        ATK_COMMON3 = 4,
		
    }
}
