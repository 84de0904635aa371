/*
 * News kinds MONTHLY, OTHER and Burst, numbered 0 to 2.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public enum NEWS_TYPE
    {
        MONTHLY,
        OTHER,
        Burst,
    }
}
