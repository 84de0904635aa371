/*
 * Activable scroll list entry with a settable Index and Alpha.
 */
using UnityEngine;

namespace Selsatia.Common 
{
    public interface IScrollItem : IActivable
    {
        int Index { get; set; }
        float Alpha { get; set; }
    }
}
