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
			// Each delimiter covers the 1st, 2nd and 3rd games of one stage, and every other
			// schedule type returns NONE. A new game added to a stage needs a case here, or it
			// draws no divider.
			switch( self )
			{
				case SCHEDULE_TYPE.PLAYOFF_2ND_ROUND_1ST:
				case SCHEDULE_TYPE.PLAYOFF_2ND_ROUND_2ND:
				case SCHEDULE_TYPE.PLAYOFF_2ND_ROUND_3RD:
					return SEASON_DELIMITER_TYPE.PLAYOFF_2ND_ROUND;
				case SCHEDULE_TYPE.PLAYOFF_1ST_ROUND_1ST:
				case SCHEDULE_TYPE.PLAYOFF_1ST_ROUND_2ND:
				case SCHEDULE_TYPE.PLAYOFF_1ST_ROUND_3RD:
					return SEASON_DELIMITER_TYPE.PLAYOFF_1ST_ROUND;
				case SCHEDULE_TYPE.CS_FINAL_PHASE_1ST:
				case SCHEDULE_TYPE.CS_FINAL_PHASE_2ND:
				case SCHEDULE_TYPE.CS_FINAL_PHASE_3RD:
					return SEASON_DELIMITER_TYPE.CS_FINAL;
				case SCHEDULE_TYPE.CS_2ND_PHASE_1ST:
				case SCHEDULE_TYPE.CS_2ND_PHASE_2ND:
				case SCHEDULE_TYPE.CS_2ND_PHASE_3RD:
					return SEASON_DELIMITER_TYPE.CS_2ND;
				case SCHEDULE_TYPE.CS_1ST_PHASE_1ST:
				case SCHEDULE_TYPE.CS_1ST_PHASE_2ND:
				case SCHEDULE_TYPE.CS_1ST_PHASE_3RD:
					return SEASON_DELIMITER_TYPE.CS_1ST;
				case SCHEDULE_TYPE.CLIMAX_SERIES_FINAL_PHASE_1ST:
				case SCHEDULE_TYPE.CLIMAX_SERIES_FINAL_PHASE_2ND:
				case SCHEDULE_TYPE.CLIMAX_SERIES_FINAL_PHASE_3RD:
					return SEASON_DELIMITER_TYPE.CLIMAX_SERIES_FINAL;
				case SCHEDULE_TYPE.CLIMAX_SERIES_SECOND_PHASE_1ST:
				case SCHEDULE_TYPE.CLIMAX_SERIES_SECOND_PHASE_2ND:
				case SCHEDULE_TYPE.CLIMAX_SERIES_SECOND_PHASE_3RD:
					return SEASON_DELIMITER_TYPE.CLIMAX_SERIES_SECOND;
				default:
					return SEASON_DELIMITER_TYPE.NONE;
			}
		}
	}
}
