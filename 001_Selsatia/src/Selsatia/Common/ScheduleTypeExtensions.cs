/*
 * Chooses the season divider drawn for a schedule entry: month switches give the month or
 * post-season period that follows, for each of the three years.
 */
namespace Selsatia.Common
{
	/// <summary>
	/// スケジュールタイプの拡張メソッド.
	/// </summary>
	public static class ScheduleTypeExtensions
	{
		/// <summary>
		/// 区切り線の種類を返す.
		/// </summary>
		public static SEASON_DELIMITER_TYPE ToSeasonDelimiterType( this SCHEDULE_TYPE self )
		{
			// Each month switch of the three years gives the period it starts, and every other
			// schedule type returns NONE.
			switch( self )
			{
				// The Y1, Y2 and Y3 cases are stacked on one return, so the divider does not
				// depend on the year.
				case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS:
				case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS:
				case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS:
					return SEASON_DELIMITER_TYPE.JAPAN_SERIES;
				case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS:
				case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS:
				case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS:
					return SEASON_DELIMITER_TYPE.CLIMAX_SERIES;
				case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9:
				case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9:
				case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9:
					return SEASON_DELIMITER_TYPE.MONTH_9;
				case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8:
				case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8:
				case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8:
					return SEASON_DELIMITER_TYPE.MONTH_8;
				case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7:
				case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7:
				case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7:
					return SEASON_DELIMITER_TYPE.MONTH_7;
				case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6:
				case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6:
				case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6:
					return SEASON_DELIMITER_TYPE.MONTH_6;
				// The divider names the later month in the switch, e.g. Y2_SWITCH_MONTH_4_5 gives
				// MONTH_5 and Y1_SWITCH_MONTH_9_CS gives CLIMAX_SERIES.
				case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5:
				case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5:
				case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5:
					return SEASON_DELIMITER_TYPE.MONTH_5;
				default:
					return SEASON_DELIMITER_TYPE.NONE;
			}
		}
	}
}
