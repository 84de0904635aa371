/*
 * Read-only range with int Current and Max plus a float Amount.
 */
using UnityEngine;

namespace Selsatia.Common 
{
    public interface IRange
    {
        int Current { get; }
        int Max { get; }
        float Amount { get; }
    }
}
