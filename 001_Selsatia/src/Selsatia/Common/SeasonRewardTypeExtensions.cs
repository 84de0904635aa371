using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
	/// シーズン終了ランキング報酬タイプの拡張メソッド一覧
	/// </summary>
	static public class SeasonRewardTypeExtensions
	{
        /// <summary>
        /// Each TITLE_0001_REWARD_00nn maps to PersonalTitle_00nn with the same number, e.g.
        /// REWARD_0012 gives PersonalTitle_0012. A new reward value needs its own case here, or its
        /// title text comes out empty.
        /// </summary>
        static public string ToText(this SEASON_REWARD_TYPE self)
        {
            switch (self)
            {
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0001:
                    return SYSTEM_TEXT_ID.PersonalTitle_0001.ToText();
				case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0002:
                    return SYSTEM_TEXT_ID.PersonalTitle_0002.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0003:
                    return SYSTEM_TEXT_ID.PersonalTitle_0003.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0004:
                    return SYSTEM_TEXT_ID.PersonalTitle_0004.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0005:
                    return SYSTEM_TEXT_ID.PersonalTitle_0005.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0006:
                    return SYSTEM_TEXT_ID.PersonalTitle_0006.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0007:
                    return SYSTEM_TEXT_ID.PersonalTitle_0007.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0008:
                    return SYSTEM_TEXT_ID.PersonalTitle_0008.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0009:
                    return SYSTEM_TEXT_ID.PersonalTitle_0009.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0010:
                    return SYSTEM_TEXT_ID.PersonalTitle_0010.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0011:
                    return SYSTEM_TEXT_ID.PersonalTitle_0011.ToText();
				case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0012:
                    return SYSTEM_TEXT_ID.PersonalTitle_0012.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0013:
                    return SYSTEM_TEXT_ID.PersonalTitle_0013.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0014:
                    return SYSTEM_TEXT_ID.PersonalTitle_0014.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0015:
                    return SYSTEM_TEXT_ID.PersonalTitle_0015.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0016:
                    return SYSTEM_TEXT_ID.PersonalTitle_0016.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0017:
                    return SYSTEM_TEXT_ID.PersonalTitle_0017.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0018:
                    return SYSTEM_TEXT_ID.PersonalTitle_0018.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0019:
                    return SYSTEM_TEXT_ID.PersonalTitle_0019.ToText();
                case SEASON_REWARD_TYPE.TITLE_0001_REWARD_0020:
                    return SYSTEM_TEXT_ID.PersonalTitle_0020.ToText();
            }
            // Any reward type without a case yields an empty string instead of a text.
            return string.Empty;
        }
	}
}
