namespace Selsatia.Common
{
	static public class WbcRankTypeExtensions
	{
		/// <summary>
		/// RANK_1 to RANK_4 are exact placings. BEST_8 to BEST_64 mean Best 8, 16, 32 and 64.
		/// NONE and ROUND_LOST have their own texts, and other values give empty.
		/// </summary>
		static public string ToRankText(this WBC_RANK_TYPE self)
		{
			switch (self)
			{
				case WBC_RANK_TYPE.NONE:
					return SYSTEM_TEXT_ID.Wbc_None.ToText();
				case WBC_RANK_TYPE.RANK_1:
					return SYSTEM_TEXT_ID.Wbc_MatchRank1.ToText();
				case WBC_RANK_TYPE.RANK_2:
					return SYSTEM_TEXT_ID.Wbc_MatchRank2.ToText();
				case WBC_RANK_TYPE.RANK_3:
					return SYSTEM_TEXT_ID.Wbc_MatchRank3.ToText();
				case WBC_RANK_TYPE.RANK_4:
					return SYSTEM_TEXT_ID.Wbc_MatchRank4.ToText();
				case WBC_RANK_TYPE.BEST_8:
					return SYSTEM_TEXT_ID.Wbc_MatchBest8.ToText();
				case WBC_RANK_TYPE.BEST_16:
					return SYSTEM_TEXT_ID.Wbc_MatchBest16.ToText();
				case WBC_RANK_TYPE.BEST_32:
					return SYSTEM_TEXT_ID.Wbc_MatchBest32.ToText();
				case WBC_RANK_TYPE.BEST_64:
					return SYSTEM_TEXT_ID.Wbc_MatchBest64.ToText();
				case WBC_RANK_TYPE.ROUND_LOST:
					return SYSTEM_TEXT_ID.Wbc_MatchRoundLost.ToText();

			}
			return string.Empty;
		}
		
	}
}
