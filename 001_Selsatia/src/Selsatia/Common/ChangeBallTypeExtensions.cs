/*
 * Looks up the localized name of a pitch type; the seven CHANGE_BALL_TYPE cases map in order to
 * ChangeBall_0001 through ChangeBall_0007, and any other value, including one added to the enum
 * without a case here, gives an empty string.
 */
namespace Selsatia.Common
{
	public static class ChangeBallTypeExtensions
	{
		public static string ToText(this CHANGE_BALL_TYPE self)
		{
			switch( self )
			{
			case CHANGE_BALL_TYPE.SLIDER:    return SYSTEM_TEXT_ID.ChangeBall_0001.ToText();
			case CHANGE_BALL_TYPE.CURVE:    return SYSTEM_TEXT_ID.ChangeBall_0002.ToText();
			case CHANGE_BALL_TYPE.SHOOT:    return SYSTEM_TEXT_ID.ChangeBall_0003.ToText();
			case CHANGE_BALL_TYPE.SINKER:    return SYSTEM_TEXT_ID.ChangeBall_0004.ToText();
			case CHANGE_BALL_TYPE.FORK:    return SYSTEM_TEXT_ID.ChangeBall_0005.ToText();
			case CHANGE_BALL_TYPE.CHANGE_UP:    return SYSTEM_TEXT_ID.ChangeBall_0006.ToText();
			case CHANGE_BALL_TYPE.CUT_BALL:    return SYSTEM_TEXT_ID.ChangeBall_0007.ToText();
			default:                            return string.Empty;
			}
		}
	}
}
