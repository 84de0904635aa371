/*
 * Step ids from OPENING_MOVIE to TUTORIAL_END, set explicitly with gaps (2 to 6, 12 to 25), so
 * each number is fixed by hand, not by position.
 */
using UnityEngine;
using LordaNia;

namespace Selsatia.Common
{
	public enum KPI_STEP_ID
	{
		NONE						= 0,
		OPENING_MOVIE				= 1,
		TITLE_TAP					= 2,
		TARGET_REAL_TEAM_SELECT		= 6,
		HOME_SELECT					= 7,
		UNIFORM_SELECT				= 8,
		CONFIRM_SELECT				= 9,
		CONFIRM_DIALOG_SELECT		= 10,
		DRAFT_DESIGNATED_1			= 11,
		DRAFT_LOTTERY_1				= 12,
		DRAFT_DESIGNATED_2			= 25,
		DRAFT_DESIGNATED_3			= 30,
		TUTORIAL_END				= 33,
	}
}
