/*
 * Parameter colors RED, YELLOW, GREEN and BLUE, with NONE at zero.
 */
using UnityEngine;


namespace Selsatia.Common 
{
    public enum ParamColorType
    {
        NONE = 0,
        RED,
        YELLOW,
        GREEN,
        BLUE,
    }
}
