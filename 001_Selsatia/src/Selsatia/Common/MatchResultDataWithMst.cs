namespace Selsatia.Common
{
	/// <summary>
	/// One side's result of a match, as the match-result notify carries it.
	/// </summary>
	public sealed class MatchResultDataWithMst
	{
		private readonly LordaNia.MatchResultData mData;

		public MatchResultDataWithMst(LordaNia.MatchResultData data)
		{
			mData = data;
		}
	}
}
