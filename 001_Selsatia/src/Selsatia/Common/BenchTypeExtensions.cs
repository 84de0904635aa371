/*
 * Converts a BENCH_TYPE into localized text through SYSTEM_TEXT_ID.ToText, one text id per bench
 * role, with a dedicated id for NONE rather than an empty label.
 */
namespace Selsatia.Common
{
	public static class BenchTypeExtensions
	{
		public static string ToName(this BENCH_TYPE type)
		{
			switch( type )
			{
			case BENCH_TYPE.NONE:   return SYSTEM_TEXT_ID.OrderSettings_BenchNone.ToText();
			// Unknown values return empty.
			case BENCH_TYPE.DEFENSE_PERSONNEL:     return SYSTEM_TEXT_ID.OrderSettings_BenchDefense.ToText();
			case BENCH_TYPE.SUBSTITUTE_RUNNER:     return SYSTEM_TEXT_ID.OrderSettings_BenchRunner.ToText();
			case BENCH_TYPE.PINCH_HITTER:     return SYSTEM_TEXT_ID.OrderSettings_BenchBatter.ToText();
			default:    return string.Empty;
			}
		}
	}
}
