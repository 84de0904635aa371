/*
 * String constants: the CacheData_ key prefix and the comma used as separator.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public static class CacheDataConst
    {
        public const string PREFIX  = "CacheData_";
        public const string  SPLIT  = ",";
    }

}
