/*
 * States NONE, CREATE_UI, TOP and END, shaped like DraftDesignatedState.
 */
using UnityEngine;

namespace Selsatia.Common
{
    public enum ForcesAnalysisState
    {
        NONE,
        CREATE_UI,
        TOP,
        END,
    }
}
