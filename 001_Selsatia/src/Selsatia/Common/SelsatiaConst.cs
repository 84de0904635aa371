namespace Selsatia.Common
{
	public static class SelsatiaConst
	{
		/// <summary>Zero as the start or default of an int calculation.</summary>
		public const int CALC_INT_ZERO = 0;
	}
}
