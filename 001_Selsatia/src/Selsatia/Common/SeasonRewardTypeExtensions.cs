/*
 * Turns a SEASON_REWARD_TYPE into the display text of its personal title by choosing a
 * SYSTEM_TEXT_ID and resolving it with ToText.
 */
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
	/// シーズン終了ランキング報酬タイプの拡張メソッド一覧
	/// </summary>
	static public class SeasonRewardTypeExtensions
	{
        /// <summary>
        /// The reward in place n of the enum (MVP is 1) maps to PersonalTitle_00nn, e.g.
        /// BEST_BATTER gives PersonalTitle_0012. A new reward value needs its own case here, or its
        /// title text comes out empty.
        /// </summary>
        static public string ToText(this SEASON_REWARD_TYPE self)
        {
            // The switch only chooses a text id. The returned string is whatever ToText gives for
            // that id, not the enum's name.
            switch (self)
            {
                // The first mapped case; numbering of the PersonalTitle ids starts here at 0001.
                case SEASON_REWARD_TYPE.MVP:
                    return SYSTEM_TEXT_ID.PersonalTitle_0001.ToText();
				case SEASON_REWARD_TYPE.ROOKIE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0002.ToText();
                case SEASON_REWARD_TYPE.GOLDEN_GLOVE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0003.ToText();
                case SEASON_REWARD_TYPE.BEST_NINE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0004.ToText();
                case SEASON_REWARD_TYPE.BEST_PITCHER:
                    return SYSTEM_TEXT_ID.PersonalTitle_0005.ToText();
                case SEASON_REWARD_TYPE.MOST_WIN:
                    return SYSTEM_TEXT_ID.PersonalTitle_0006.ToText();
                case SEASON_REWARD_TYPE.HIGHEST_WIN_RATE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0007.ToText();
                case SEASON_REWARD_TYPE.BEST_RELIEVER:
                    return SYSTEM_TEXT_ID.PersonalTitle_0008.ToText();
                case SEASON_REWARD_TYPE.BEST_SAVE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0009.ToText();
                case SEASON_REWARD_TYPE.MOST_STRIKEOUTS:
                    return SYSTEM_TEXT_ID.PersonalTitle_0010.ToText();
                case SEASON_REWARD_TYPE.BEST_WHIP:
                    return SYSTEM_TEXT_ID.PersonalTitle_0011.ToText();
				case SEASON_REWARD_TYPE.BEST_BATTER:
                    return SYSTEM_TEXT_ID.PersonalTitle_0012.ToText();
                case SEASON_REWARD_TYPE.HIGHEST_BASE_RATE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0013.ToText();
                case SEASON_REWARD_TYPE.MOST_HOMERUN:
                    return SYSTEM_TEXT_ID.PersonalTitle_0014.ToText();
                case SEASON_REWARD_TYPE.MOST_DATEN:
                    return SYSTEM_TEXT_ID.PersonalTitle_0015.ToText();
                case SEASON_REWARD_TYPE.MOST_HIT:
                    return SYSTEM_TEXT_ID.PersonalTitle_0016.ToText();
                case SEASON_REWARD_TYPE.MOST_STOLEN_BASE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0017.ToText();
                case SEASON_REWARD_TYPE.MOST_SACRIFICE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0018.ToText();
                case SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE:
                    return SYSTEM_TEXT_ID.PersonalTitle_0019.ToText();
                case SEASON_REWARD_TYPE.OPS:
                    // The last mapped case. The ids run from 0001 to 0020 with no gaps, one for
                    // each case in the order written.
                    return SYSTEM_TEXT_ID.PersonalTitle_0020.ToText();
            }
            // Reached only by a value with no case above. The caller gets an empty title and no
            // exception.
            return string.Empty;
        }
	}
}
