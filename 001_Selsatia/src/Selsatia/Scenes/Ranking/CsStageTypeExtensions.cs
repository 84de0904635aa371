/*
 * Turns a stage type into its display text. Both leagues share one text for their first stage and
 * one for their final stage, and any value outside the four listed cases gives an empty string.
 */
using Selsatia.Common;

namespace Selsatia.Scenes.Ranking
{
    public static class CsStageTypeExtensions
    {
        public static string ToText(this CsStageType self)
        {
            switch (self)
            {
                case CsStageType.CENTRAL_FIRST:
                    return SYSTEM_TEXT_ID.Ranking_0001.ToText();

                case CsStageType.CENTRAL_FINAL:
                    return SYSTEM_TEXT_ID.Ranking_0002.ToText();

                case CsStageType.PACIFIC_FIRST:
                    return SYSTEM_TEXT_ID.Ranking_0001.ToText();

                case CsStageType.PACIFIC_FINAL:
                    return SYSTEM_TEXT_ID.Ranking_0002.ToText();
            }

            return string.Empty;
        }
    }
}
