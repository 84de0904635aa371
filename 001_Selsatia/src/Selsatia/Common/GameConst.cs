/*
 * Holds the string ENABLE_OBT as a compile-time constant, EnableOpenBetaSymbolName.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
    public static class GameConst
    {
        public const string EnableOpenBetaSymbolName = "ENABLE_OBT";
    }
}
