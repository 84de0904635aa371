/*
 * Gives TabButtonUIList<GradeTabType> a non-generic [Serializable] type for use as a serialized
 * field.
 */
using System;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class GradeTabButtonUIList : TabButtonUIList<GradeTabType>
    {
    }
}
