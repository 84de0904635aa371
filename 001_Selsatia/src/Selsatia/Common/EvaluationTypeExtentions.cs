/*
 * Small helpers over EVALUATION_TYPE: two equality tests and PlaySe, which plays the common good
 * or bad jingle through SoundManager and does nothing for any other value.
 */
namespace Selsatia.Common
{
	public static class EvaluationTypeExtentions
	{
		public static bool IsGood(this EVALUATION_TYPE self)			{ return self == EVALUATION_TYPE.GOOD; }
		public static bool IsBad(this EVALUATION_TYPE self)				{ return self == EVALUATION_TYPE.BAD; }

		public static void PlaySe(this EVALUATION_TYPE self)
		{
			switch( self )
			{
			case EVALUATION_TYPE.GOOD: 	SoundManager.PlaySe(JINGLE_TYPE.COMMON_GOOD);	break;
			case EVALUATION_TYPE.BAD: 	SoundManager.PlaySe(JINGLE_TYPE.COMMON_BAD);	break;
			}
		}
	}
}
